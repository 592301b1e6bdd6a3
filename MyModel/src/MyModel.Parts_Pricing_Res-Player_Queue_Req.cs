/*
 * Defines protocol-buffer message contracts, serialized with protobuf-net, that pair requests
 * (_Req) with responses (_Res) for part pricing, payment gift listing, claiming and querying,
 * purchase receipt shipping, battle unit lists, name changes and a player queue request. Each type
 * is a plain data holder, and its ProtoMember tag numbers, not its property names, decide the wire
 * layout, so those tags must stay the same on both sides of the connection. Every _Res type puts a
 * required int errorCode at tag 1, while gift details travel as nested messages or repeated lists.
 * Each class implements IExtensible but returns null from GetExtensionObject, so fields with tags
 * a type does not declare are skipped when read and are not kept for re-sending.
 */
namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Response with an error code and three optional counters. Each counter has DefaultValue(0),
    /// so a value of 0 is left off the wire and a reader gets 0 for a missing field: zero and
    /// absent cannot be told apart.
    /// </summary>
    [Serializable, ProtoContract(Name="Parts_Pricing_Res")]
    public class Parts_Pricing_Res : IExtensible
    {
        /// <summary>
        /// Backing fields start at the CLR default of 0, which matches every DefaultValue(0) below,
        /// so a new or freshly deserialized instance reports 0 for any field the sender omitted.
        /// </summary>
        private int _errorCode;
        private int _one;
        private int _ten;
        private int _count;
        /// <summary>
        /// Tag 1 as a two's-complement varint. An errorCode of 1 is written as tag byte 8 and then
        /// 1, while a negative code such as -1 is sign-extended and takes ten bytes. Because it is
        /// required, the field is written even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="one", DataFormat=DataFormat.TwosComplement)]
        public int one
        {
            get
            {
                return this._one;
            }
            set
            {
                this._one = value;
            }
        }
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="ten", DataFormat=DataFormat.TwosComplement)]
        public int ten
        {
            get
            {
                return this._ten;
            }
            set
            {
                this._ten = value;
            }
        }
        /// <summary>
        /// Attribute order inside the brackets has no effect. This is tag 4, optional, and omitted
        /// at 0 like the other counters.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        /// <summary>
        /// Returning null gives protobuf-net nowhere to store unknown tags, so fields this class
        /// does not declare are dropped on read. Every class below does the same.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request holding only a pay type. The backing field has no initializer, so a new instance
    /// starts at default(PayTypeEnum), the enum's zero value.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Dic_Gift_Req")]
    public class Pay_Dic_Gift_Req : IExtensible
    {
        private PayTypeEnum _payType;
        /// <summary>
        /// Required tag 1, so the enum's integer value is written as a varint even when it is the
        /// zero value.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="payType", DataFormat=DataFormat.TwosComplement)]
        public PayTypeEnum payType
        {
            get
            {
                return this._payType;
            }
            set
            {
                this._payType = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Gift payload with a single string. giftInfo starts as an empty string, so a new or
    /// deserialized instance never holds null unless a caller assigns it. An empty value equals
    /// DefaultValue("") and is not sent.
    /// </summary>
    [Serializable, ProtoContract(Name="First_Gift")]
    public class First_Gift : IExtensible
    {
        private string _giftInfo = "";
        [ProtoMember(1, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Gift string plus a startTime/endTime pair stored as 64-bit varints. The tags here are 1
    /// giftInfo, 2 startTime and 3 endTime, which differ from the numbering in Continue_Gift, so
    /// the bytes of one type do not decode as the other.
    /// </summary>
    [Serializable, ProtoContract(Name="First_Time_Gift")]
    public class First_Time_Gift : IExtensible
    {
        private long _startTime;
        private long _endTime;
        private string _giftInfo = "";
        [ProtoMember(1, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }
        /// <summary>
        /// The default is written 0L so that the attribute's value is a long, matching the property
        /// type. A startTime of 0 is not sent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="startTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Stepped gift entry. stepId is tag 1, the gift string is tag 2 and the time window is tags 3
    /// and 4. A stepId of 0 is the default and is omitted, so a step numbered 0 and a step with no
    /// number arrive the same way.
    /// </summary>
    [Serializable, ProtoContract(Name="Continue_Gift")]
    public class Continue_Gift : IExtensible
    {
        private int _stepId;
        private long _startTime;
        private long _endTime;
        /// <summary>
        /// Initialized to an empty string to match DefaultValue(""), so an omitted giftInfo reads
        /// back as empty rather than null.
        /// </summary>
        private string _giftInfo = "";
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="stepId", DataFormat=DataFormat.TwosComplement)]
        public int stepId
        {
            get
            {
                return this._stepId;
            }
            set
            {
                this._stepId = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="startTime", DataFormat=DataFormat.TwosComplement)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Step entry that carries an int accumulCharge in place of a time window. Here accumulCharge
    /// is tag 3, while in Accumul_Time_Gift it is tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name="Accumul_Gift")]
    public class Accumul_Gift : IExtensible
    {
        private int _stepId;
        private int _accumulCharge;
        private string _giftInfo = "";
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="stepId", DataFormat=DataFormat.TwosComplement)]
        public int stepId
        {
            get
            {
                return this._stepId;
            }
            set
            {
                this._stepId = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }
        /// <summary>
        /// Optional int, omitted at 0. It shares tag 3 with startTime in Continue_Gift, but the
        /// wire types differ, so the two are not interchangeable.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="accumulCharge", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int accumulCharge
        {
            get
            {
                return this._accumulCharge;
            }
            set
            {
                this._accumulCharge = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Uses the same tags 1 to 4 as Continue_Gift (stepId, giftInfo, startTime, endTime) and adds
    /// accumulCharge as tag 5. A Continue_Gift reader given these bytes would fill the first four
    /// fields and drop tag 5, because GetExtensionObject returns null.
    /// </summary>
    [Serializable, ProtoContract(Name="Accumul_Time_Gift")]
    public class Accumul_Time_Gift : IExtensible
    {
        private int _stepId;
        private long _startTime;
        private long _endTime;
        private int _accumulCharge;
        private string _giftInfo = "";
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="stepId", DataFormat=DataFormat.TwosComplement)]
        public int stepId
        {
            get
            {
                return this._stepId;
            }
            set
            {
                this._stepId = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default), DefaultValue("")]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="startTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }
        /// <summary>
        /// Tag 5 is the only field that does not line up with Continue_Gift. The value 0 is
        /// omitted.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="accumulCharge", DataFormat=DataFormat.TwosComplement)]
        public int accumulCharge
        {
            get
            {
                return this._accumulCharge;
            }
            set
            {
                this._accumulCharge = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Response that returns a pay type, holds single gifts as optional nested messages (tags 3 and
    /// 4), and holds stepped gifts as three repeated lists (tags 5 to 7).
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Dic_Gift_Res")]
    public class Pay_Dic_Gift_Res : IExtensible
    {
        private int _errorCode;
        private First_Gift _firstGift;
        private First_Time_Gift _firstTimeGift;
        /// <summary>
        /// Initialized to PayTypeEnum.FIRST to match DefaultValue(PayTypeEnum.FIRST) on the
        /// property. A sender holding FIRST omits tag 2, and the reader's initializer brings FIRST
        /// back. If the initializer and the attribute differed, an omitted FIRST would be read back
        /// as the initializer's value.
        /// </summary>
        private PayTypeEnum _payType = PayTypeEnum.FIRST;
        /// <summary>
        /// The lists are readonly and created here, so their properties have no setter.
        /// protobuf-net adds decoded items into these existing lists, and an instance never exposes
        /// a null list. Deserializing into an instance that already has items appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly List<Continue_Gift> _continueGift = new List<Continue_Gift>();
        private readonly List<Accumul_Gift> _accumulGift = new List<Accumul_Gift>();
        private readonly List<Accumul_Time_Gift> _accumulTimeGift = new List<Accumul_Time_Gift>();
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="payType", DataFormat=DataFormat.TwosComplement), DefaultValue(PayTypeEnum.FIRST)]
        public PayTypeEnum payType
        {
            get
            {
                return this._payType;
            }
            set
            {
                this._payType = value;
            }
        }
        /// <summary>
        /// A null nested message is simply not written, and the DefaultValue((string) null)
        /// attribute records that null default. When set, the First_Gift is written length-prefixed
        /// under tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="firstGift", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public First_Gift firstGift
        {
            get
            {
                return this._firstGift;
            }
            set
            {
                this._firstGift = value;
            }
        }
        [ProtoMember(4, IsRequired=false, Name="firstTimeGift", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public First_Time_Gift firstTimeGift
        {
            get
            {
                return this._firstTimeGift;
            }
            set
            {
                this._firstTimeGift = value;
            }
        }
        /// <summary>
        /// Repeated nested messages. Each Continue_Gift is its own tag-5 length-delimited entry, in
        /// list order. An empty list writes nothing, so an empty list and an absent one look the
        /// same to the reader.
        /// </summary>
        [ProtoMember(5, Name="continueGift", DataFormat=DataFormat.Default)]
        public List<Continue_Gift> continueGift
        {
            get
            {
                return this._continueGift;
            }
        }
        [ProtoMember(6, Name="accumulGift", DataFormat=DataFormat.Default)]
        public List<Accumul_Gift> accumulGift
        {
            get
            {
                return this._accumulGift;
            }
        }
        /// <summary>
        /// Tag 7 holds Accumul_Time_Gift entries. Their inner tags 1 to 4 overlap Continue_Gift's,
        /// but the outer tag keeps them in a separate list.
        /// </summary>
        [ProtoMember(7, Name="accumulTimeGift", DataFormat=DataFormat.Default)]
        public List<Accumul_Time_Gift> accumulTimeGift
        {
            get
            {
                return this._accumulTimeGift;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request naming a pay type and a step. A stepId of 0 is not sent, so the receiver sees 0
    /// whether it was set to 0 or left out.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Gift_Get_Req")]
    public class Pay_Gift_Get_Req : IExtensible
    {
        private PayTypeEnum _payType;
        private int _stepId;
        [ProtoMember(1, IsRequired=true, Name="payType", DataFormat=DataFormat.TwosComplement)]
        public PayTypeEnum payType
        {
            get
            {
                return this._payType;
            }
            set
            {
                this._payType = value;
            }
        }
        /// <summary>
        /// Optional step number, tag 2. Only payType is required in this request.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="stepId", DataFormat=DataFormat.TwosComplement)]
        public int stepId
        {
            get
            {
                return this._stepId;
            }
            set
            {
                this._stepId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Result carries only the required error code. No gift data comes back in this message.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Gift_Get_Res")]
    public class Pay_Gift_Get_Res : IExtensible
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request carrying only a required pay type, with the same layout as Pay_Dic_Gift_Req: tag 1,
    /// varint.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Gift_Query_Req")]
    public class Pay_Gift_Query_Req : IExtensible
    {
        private PayTypeEnum _payType;
        [ProtoMember(1, IsRequired=true, Name="payType", DataFormat=DataFormat.TwosComplement)]
        public PayTypeEnum payType
        {
            get
            {
                return this._payType;
            }
            set
            {
                this._payType = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Per-step entry. isGifted is a bool written as varint 0 or 1 under tag 3, and giftTime is a
    /// 64-bit varint under tag 4. Both false and 0 are omitted, so an entry with only a stepId and
    /// giftInfo set takes two fields on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Gift")]
    public class Player_Gift : IExtensible
    {
        private int _stepId;
        private bool _isGifted;
        private long _giftTime;
        private string _giftInfo = "";
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="stepId", DataFormat=DataFormat.TwosComplement)]
        public int stepId
        {
            get
            {
                return this._stepId;
            }
            set
            {
                this._stepId = value;
            }
        }
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="giftInfo", DataFormat=DataFormat.Default)]
        public string giftInfo
        {
            get
            {
                return this._giftInfo;
            }
            set
            {
                this._giftInfo = value;
            }
        }
        [ProtoMember(3, IsRequired=false, Name="isGifted", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool isGifted
        {
            get
            {
                return this._isGifted;
            }
            set
            {
                this._isGifted = value;
            }
        }
        /// <summary>
        /// Written as 0L to match the long property. A giftTime of 0 is not sent and reads back as
        /// 0.
        /// </summary>
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="giftTime", DataFormat=DataFormat.TwosComplement)]
        public long giftTime
        {
            get
            {
                return this._giftTime;
            }
            set
            {
                this._giftTime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Response holding a pay type, a repeated list of Player_Gift entries and an int totalPay.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Gift_Query_Res")]
    public class Pay_Gift_Query_Res : IExtensible
    {
        private int _errorCode;
        private int _totalPay;
        /// <summary>
        /// Same FIRST initializer and DefaultValue pairing as in Pay_Dic_Gift_Res, so an omitted
        /// payType reads back as FIRST.
        /// </summary>
        private PayTypeEnum _payType = PayTypeEnum.FIRST;
        /// <summary>
        /// Readonly list filled in place during deserialization. It is never null, and reading into
        /// a reused instance appends to it.
        /// </summary>
        private readonly List<Player_Gift> _playerGift = new List<Player_Gift>();
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="payType", DataFormat=DataFormat.TwosComplement), DefaultValue(PayTypeEnum.FIRST)]
        public PayTypeEnum payType
        {
            get
            {
                return this._payType;
            }
            set
            {
                this._payType = value;
            }
        }
        [ProtoMember(3, Name="playerGift", DataFormat=DataFormat.Default)]
        public List<Player_Gift> playerGift
        {
            get
            {
                return this._playerGift;
            }
        }
        /// <summary>
        /// totalPay is tag 4 even though it is declared after the list. Only the tag number decides
        /// where it sits on the wire.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="totalPay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int totalPay
        {
            get
            {
                return this._totalPay;
            }
            set
            {
                this._totalPay = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request holding two required strings, written as length-delimited fields. The tag byte is
    /// (field &lt;&lt; 3) | 2, so signedData starts with byte 10 and signature with byte 18.
    /// Neither field has an initializer, so both start as null on a new instance.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Google_Shipping_Req")]
    public class Pay_Google_Shipping_Req : IExtensible
    {
        private string _signedData;
        private string _signature;
        [ProtoMember(1, IsRequired=true, Name="signedData", DataFormat=DataFormat.Default)]
        public string signedData
        {
            get
            {
                return this._signedData;
            }
            set
            {
                this._signedData = value;
            }
        }
        [ProtoMember(2, IsRequired=true, Name="signature", DataFormat=DataFormat.Default)]
        public string signature
        {
            get
            {
                return this._signature;
            }
            set
            {
                this._signature = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Result carries only the required error code.
    /// </summary>
    [Serializable, ProtoContract(Name="Pay_Google_Shipping_Res")]
    public class Pay_Google_Shipping_Res : IExtensible
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request carrying a single required roleId at tag 1. A roleId of 7, for example, encodes as
    /// the two bytes 8 and 7.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Battle_Unit_Req")]
    public class Player_Battle_Unit_Req : IExtensible
    {
        private int _roleId;
        [ProtoMember(1, IsRequired=true, Name="roleId", DataFormat=DataFormat.TwosComplement)]
        public int roleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                this._roleId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Response with an error code and three repeated lists. battleUnitList holds Battle_Unit
    /// entries, and the other two lists both hold the nested Battle_Unit_Building_Mes type, so only
    /// their tags, 3 and 4, keep the unlocked entries apart from the locked ones.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Battle_Unit_Res")]
    public class Player_Battle_Unit_Res : IExtensible
    {
        private int _errorCode;
        /// <summary>
        /// All three lists are readonly and created eagerly. Getters only, so decoding appends into
        /// them, and an empty list writes no bytes.
        /// </summary>
        private readonly List<Battle_Unit> _battleUnitList = new List<Battle_Unit>();
        private readonly List<Battle_Unit_Building_Mes> _unlockBattleUnitList = new List<Battle_Unit_Building_Mes>();
        private readonly List<Battle_Unit_Building_Mes> _lockedBattleUnitList = new List<Battle_Unit_Building_Mes>();
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        [ProtoMember(2, Name="battleUnitList", DataFormat=DataFormat.Default)]
        public List<Battle_Unit> battleUnitList
        {
            get
            {
                return this._battleUnitList;
            }
        }
        [ProtoMember(3, Name="unlockBattleUnitList", DataFormat=DataFormat.Default)]
        public List<Battle_Unit_Building_Mes> unlockBattleUnitList
        {
            get
            {
                return this._unlockBattleUnitList;
            }
        }
        [ProtoMember(4, Name="lockedBattleUnitList", DataFormat=DataFormat.Default)]
        public List<Battle_Unit_Building_Mes> lockedBattleUnitList
        {
            get
            {
                return this._lockedBattleUnitList;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        /// <summary>
        /// Nested contract, referred to outside this class as
        /// Player_Battle_Unit_Res.Battle_Unit_Building_Mes. Its first three ints are required and
        /// written even at 0, while starLevel and classLevel are optional and omitted at 0.
        /// </summary>
        [Serializable, ProtoContract(Name="Battle_Unit_Building_Mes")]
        public class Battle_Unit_Building_Mes : IExtensible
        {
            private int _battleUnitID;
            private int _unitLevel;
            private int _buildingID;
            private int _starLevel;
            private int _classLevel;
            [ProtoMember(1, IsRequired=true, Name="battleUnitID", DataFormat=DataFormat.TwosComplement)]
            public int battleUnitID
            {
                get
                {
                    return this._battleUnitID;
                }
                set
                {
                    this._battleUnitID = value;
                }
            }
            [ProtoMember(2, IsRequired=true, Name="unitLevel", DataFormat=DataFormat.TwosComplement)]
            public int unitLevel
            {
                get
                {
                    return this._unitLevel;
                }
                set
                {
                    this._unitLevel = value;
                }
            }
            [ProtoMember(3, IsRequired=true, Name="buildingID", DataFormat=DataFormat.TwosComplement)]
            public int buildingID
            {
                get
                {
                    return this._buildingID;
                }
                set
                {
                    this._buildingID = value;
                }
            }
            /// <summary>
            /// Optional tag 4. When absent, the backing field keeps its CLR default of 0, which
            /// matches DefaultValue(0).
            /// </summary>
            [ProtoMember(4, IsRequired=false, Name="starLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int starLevel
            {
                get
                {
                    return this._starLevel;
                }
                set
                {
                    this._starLevel = value;
                }
            }
            [ProtoMember(5, IsRequired=false, Name="classLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int classLevel
            {
                get
                {
                    return this._classLevel;
                }
                set
                {
                    this._classLevel = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return null;
            }
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Has no members, so an instance serializes to zero bytes. Every instance looks the same on
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Change_Name_Info_Req")]
    public class Player_Change_Name_Info_Req : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Response with the error code and an optional costDiamond. A cost of 0 is omitted and reads
    /// back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Change_Name_Info_Res")]
    public class Player_Change_Name_Info_Res : IExtensible
    {
        private int _errorCode;
        private int _costDiamond;
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="costDiamond", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int costDiamond
        {
            get
            {
                return this._costDiamond;
            }
            set
            {
                this._costDiamond = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request holding one required string at tag 1. It has no initializer, so changeName is null
    /// until a caller sets it.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Change_Name_Req")]
    public class Player_Change_Name_Req : IExtensible
    {
        private string _changeName;
        [ProtoMember(1, IsRequired=true, Name="changeName", DataFormat=DataFormat.Default)]
        public string changeName
        {
            get
            {
                return this._changeName;
            }
            set
            {
                this._changeName = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Result carries only the required error code.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Change_Name_Res")]
    public class Player_Change_Name_Res : IExtensible
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}

namespace rennotia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// Request with a required roleId and five optional int selectors at tags 2 to 6, each
    /// defaulting to 0 and omitted at 0. For example, roleId 5 with every selector at 0 encodes as
    /// just the bytes 8 and 5. Setting buildingType to 1 adds bytes 16 and 1.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Queue_Req")]
    public class Player_Queue_Req : IExtensible
    {
        private int _roleId;
        private int _buildingType;
        private int _battleUnitType;
        private int _tacticsType;
        private int _techType;
        private int _unitUpdateType;
        [ProtoMember(1, IsRequired=true, Name="roleId", DataFormat=DataFormat.TwosComplement)]
        public int roleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                this._roleId = value;
            }
        }
        /// <summary>
        /// Optional tag 2. Every selector below follows the same rule: 0 is omitted and reads back
        /// as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="buildingType", DataFormat=DataFormat.TwosComplement)]
        public int buildingType
        {
            get
            {
                return this._buildingType;
            }
            set
            {
                this._buildingType = value;
            }
        }
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="battleUnitType", DataFormat=DataFormat.TwosComplement)]
        public int battleUnitType
        {
            get
            {
                return this._battleUnitType;
            }
            set
            {
                this._battleUnitType = value;
            }
        }
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="tacticsType", DataFormat=DataFormat.TwosComplement)]
        public int tacticsType
        {
            get
            {
                return this._tacticsType;
            }
            set
            {
                this._tacticsType = value;
            }
        }
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="techType", DataFormat=DataFormat.TwosComplement)]
        public int techType
        {
            get
            {
                return this._techType;
            }
            set
            {
                this._techType = value;
            }
        }
        /// <summary>
        /// Tag 6 is the last selector. A new one would need an unused tag number to avoid clashing
        /// with these six.
        /// </summary>
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="unitUpdateType", DataFormat=DataFormat.TwosComplement)]
        public int unitUpdateType
        {
            get
            {
                return this._unitUpdateType;
            }
            set
            {
                this._unitUpdateType = value;
            }
        }

        /// <summary>
        /// Value of a queue field: 1 asks for that queue, 2 leaves it out (the building refresh
        /// sends 2 for battleUnitType).
        /// </summary>
        public enum Request_Type
        {
            /// <summary>
            /// The only member declared. The queue properties above are plain ints, so this value
            /// must be cast to int before it is assigned to one of them.
            /// </summary>
            DATATYPE_TYPE_BUILD_ZERG_TECH_TSPORT = 2
        }

        /// <summary>
        /// Returns null like every other contract here, so unknown tags in a queue request are
        /// dropped on read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
