/*
 * Declares protobuf-net wire contracts for mine battle start and end, mine player change, defense
 * deployment, battle log and medal list messages, each a plain data holder with no logic of its
 * own. A serializer creates an instance through the public parameterless constructor and then
 * fills it field by field. The numeric tag on each ProtoMember, not the property name or
 * declaration order, decides which bytes land in which member. Scalar members have getters and
 * setters, while repeated members are get-only lists created with the object, so decoding appends
 * into them. Mine_Battle_Log_Res carries Mine_Battle_Info_Mes records, and Medal_List_Res nests
 * its own three entry types.
 */
using System;  
using System.Collections.Generic;  
using System.ComponentModel;
using ProtoBuf;  
namespace rennotia  
{  
    #region Mine_Battle_Start_Req
    [global::ProtoBuf.ProtoContract(Name = (@"Mine_Battle_Start_Req"))]
    [global::System.Serializable]
    public partial class Mine_Battle_Start_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty parameterless constructor lets protobuf-net build the object before applying
        /// decoded fields. The field initialisers have already run by then, so battleUnitList is
        /// never null on a fresh instance.
        /// </summary>
        public Mine_Battle_Start_Req() { }

        /// <summary>
        /// Tag 1 is required, so protobuf-net writes it even when the value is 0. TwosComplement
        /// sends the long as a plain varint: 300 takes two bytes, while any negative value is
        /// sign-extended and takes ten.
        /// </summary>
        private long _resMineInstanceID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so the serializer reads the property and adds
        /// each decoded tag 2 item to this same instance, in arrival order. An empty list writes no
        /// bytes, and the receiver then gets an empty list, not null. Decoding into an object that
        /// already holds items adds to them rather than replacing them.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Start_Mes> _battleUnitList = new List<rennotia.Battle_Unit_Start_Mes>();
        [global::ProtoBuf.ProtoMember(2, Name = @"battleUnitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Start_Mes> battleUnitList
        {
            get { return _battleUnitList; }
        }


        #region Implementation of IExtensible
        /// <summary>
        /// Returning null gives protobuf-net no extension store for this object. Fields that arrive
        /// with tags this class does not declare are therefore not kept, and they do not reappear
        /// if the object is serialised again.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => null;
        #endregion
    }
    #endregion

    #region Mine_Battle_Start_Res
    [global::ProtoBuf.ProtoContract(Name = (@"Mine_Battle_Start_Res"))]
    [global::System.Serializable]
    public partial class Mine_Battle_Start_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only errorCode at tag 1 is required; tags 2 to 14 are all optional. A reply built with
        /// just errorCode set decodes with zeros, false, null and empty strings everywhere else.
        /// </summary>
        public Mine_Battle_Start_Res() { }

        /// <summary>
        /// Because the field is required, even 0 is written, as a tag byte plus one zero byte. A
        /// negative code such as -1 costs ten value bytes under TwosComplement, since it is sent as
        /// a sign-extended 64-bit varint.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// With IsRequired false and DefaultValue 0, protobuf-net omits the field when limitTime is
        /// 0. A receiver that finds it absent keeps the backing field's default of 0, so a real 0
        /// and "not sent" cannot be told apart.
        /// </summary>
        private int _limitTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }

        /// <summary>
        /// Bools follow the same default rule: false is never written, and true adds two bytes (the
        /// tag, then a varint 1).
        /// </summary>
        private bool _isPlayer;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isPlayer
        {
            get { return _isPlayer; }
            set { _isPlayer = value; }
        }

        /// <summary>
        /// This nested message starts as null, and DefaultValue(null) keeps an unset value off the
        /// wire. When tag 4 is absent it stays null after decoding, so readers must check it before
        /// use.
        /// </summary>
        private Player_Tactics_Mes _playerTactics = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.Player_Tactics_Mes playerTactics
        {
            get { return _playerTactics; }
            set { _playerTactics = value; }
        }

        /// <summary>
        /// Repeated Battle_Unit entries under tag 5 are appended into this existing list, the same
        /// way the request's unit list is filled.
        /// </summary>
        private readonly List<rennotia.Battle_Unit> _playerBattleUnitInfo = new List<rennotia.Battle_Unit>();
        [global::ProtoBuf.ProtoMember(5, Name = @"playerBattleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit> playerBattleUnitInfo
        {
            get { return _playerBattleUnitInfo; }
        }

        /// <summary>
        /// Tag 6 holds unit positions as a separate repeated field. An item goes only to the list
        /// whose tag it carries, so lists with different tags never mix.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Position> _battleUnitMapInfo = new List<rennotia.Battle_Unit_Position>();
        [global::ProtoBuf.ProtoMember(6, Name = @"battleUnitMapInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Position> battleUnitMapInfo
        {
            get { return _battleUnitMapInfo; }
        }

        /// <summary>
        /// Strings start as "" and DefaultValue("") means an empty string is skipped on write. A
        /// null string is not written either, so after a round trip a null arrives as the
        /// initialiser's "".
        /// </summary>
        private string _mineInfo = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mineInfo
        {
            get { return _mineInfo; }
            set { _mineInfo = value; }
        }

        /// <summary>
        /// Tags 8 to 10 follow the same empty-string default as mineInfo. This class stores their
        /// text as received and does no parsing of it.
        /// </summary>
        private string _mineNPCInfo = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mineNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mineNPCInfo
        {
            get { return _mineNPCInfo; }
            set { _mineNPCInfo = value; }
        }

        private string _npcTactics = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"npcTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npcTactics
        {
            get { return _npcTactics; }
            set { _npcTactics = value; }
        }

        private string _blockHouseNPCInfo = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blockHouseNPCInfo
        {
            get { return _blockHouseNPCInfo; }
            set { _blockHouseNPCInfo = value; }
        }

        /// <summary>
        /// Optional int at tag 11; a value of 0 is omitted and reads back as 0.
        /// </summary>
        private int _commanderInstruction;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int commanderInstruction
        {
            get { return _commanderInstruction; }
            set { _commanderInstruction = value; }
        }

        /// <summary>
        /// Tag 12 uses the same empty-string default rule as the other string members of this
        /// reply.
        /// </summary>
        private string _landMineInfo = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string landMineInfo
        {
            get { return _landMineInfo; }
            set { _landMineInfo = value; }
        }

        /// <summary>
        /// changeAI and changeAITime, at tags 13 and 14, are independent optional ints. Nothing in
        /// this class ties one to the other, so either can be sent without the other.
        /// </summary>
        private int _changeAI;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"changeAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int changeAI
        {
            get { return _changeAI; }
            set { _changeAI = value; }
        }

        private int _changeAITime;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"changeAITime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int changeAITime
        {
            get { return _changeAITime; }
            set { _changeAITime = value; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Like the request's implementation, this returns null, so fields with undeclared tags in
        /// this reply are not preserved.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Battle_End_Req
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Battle_End_Req")]
    [global::System.Serializable]
    public partial class Mine_Battle_End_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request has two required scalars at tags 1 and 2 and two repeated lists. Both lists
        /// reuse the Battle_Unit_Start_Mes element type from the start request.
        /// </summary>
        public Mine_Battle_End_Req() { }

        /// <summary>
        /// The field keeps the same tag 1 and required flag as in Mine_Battle_Start_Req, so the
        /// leading bytes of both requests encode the instance ID the same way.
        /// </summary>
        private long _resMineInstanceID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }
        /// <summary>
        /// Required, so a battleRes of 0 still appears on the wire as tag byte 0x10 followed by
        /// 0x00.
        /// </summary>
        private int _battleRes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleRes
        {
            get { return _battleRes; }
            set { _battleRes = value; }
        }

        /// <summary>
        /// Tag 3 is appended into this fixed list during decoding; an empty list adds no bytes.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Start_Mes> _totalList = new List<rennotia.Battle_Unit_Start_Mes>();
        [global::ProtoBuf.ProtoMember(3, Name = @"totalList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Start_Mes> totalList
        {
            get { return _totalList; }
        }

        /// <summary>
        /// This is a separate repeated field of the same element type, so each item goes to
        /// whichever list its tag names. Swapping tags 3 and 4 between the two properties would
        /// exchange the lists' contents on the wire without any error.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Start_Mes> _damageList = new List<rennotia.Battle_Unit_Start_Mes>();
        [global::ProtoBuf.ProtoMember(4, Name = @"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Start_Mes> damageList
        {
            get { return _damageList; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Battle_End_Res
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Battle_End_Res")]
    [global::System.Serializable]
    public partial class Mine_Battle_End_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply pairs a required errorCode with five optional int amounts at tags 2 to 6.
        /// </summary>
        public Mine_Battle_End_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The explicit default(int) initialiser matches the DefaultValue attribute, and the two
        /// must stay equal. protobuf-net skips writing a value that equals DefaultValue, and the
        /// reader then relies on the initialiser to restore it. If they differed, a skipped value
        /// would read back as the initialiser's value instead.
        /// </summary>
        private int _gold = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Tags 3 to 6 repeat gold's pattern, so a zero amount in any of iron, oil, stone or honor
        /// adds no bytes to the message.
        /// </summary>
        private int _iron = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iron
        {
            get { return _iron; }
            set { _iron = value; }
        }
        private int _oil = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private int _honor = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Change_Player_Req
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Change_Player_Req")]
    [global::System.Serializable]
    public partial class Mine_Change_Player_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both roleId at tag 1 and resMineInstanceID at tag 2 are required and always written.
        /// Here the instance ID sits at tag 2, not tag 1 as in the battle requests; tags are
        /// numbered per message, so the bytes of these message types are not interchangeable.
        /// </summary>
        public Mine_Change_Player_Req() { }

        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// A long varint, so an ID up to 127 fits in one value byte and larger IDs grow by one byte
        /// per seven bits.
        /// </summary>
        private long _resMineInstanceID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion



    #region Mine_Change_Player_Res
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Change_Player_Res")]
    [global::System.Serializable]
    public partial class Mine_Change_Player_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply has only errorCode as a required field; the instance ID and the new mine info
        /// are optional.
        /// </summary>
        public Mine_Change_Player_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Unlike the request, the instance ID is optional in this reply with DefaultValue 0. An ID
        /// of 0 is not sent and reads back as 0.
        /// </summary>
        private long _resMineInstanceID = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }

        /// <summary>
        /// This nested Mine_Info_Mes is null unless tag 3 is present, so callers should check it
        /// before reading its members.
        /// </summary>
        private Mine_Info_Mes _newMineInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.Mine_Info_Mes newMineInfo
        {
            get { return _newMineInfo; }
            set { _newMineInfo = value; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Defense_Deploy_Req
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Defense_Deploy_Req")]
    [global::System.Serializable]
    public partial class Mine_Defense_Deploy_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roleId and resMineInstanceID are required; the other six members are optional. Several
        /// names match members of Mine_Battle_Start_Res but use different tags: mineInfo is 5 here
        /// and 7 there, blockHouseNPCInfo 6 and 10, commanderInstruction 7 and 11, landMineInfo 8
        /// and 12. Bytes from one type therefore do not decode correctly as the other.
        /// </summary>
        public Mine_Defense_Deploy_Req() { }

        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private long _resMineInstanceID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }

        /// <summary>
        /// Optional with default 0, so an index of 0 is omitted and is indistinguishable from no
        /// index being sent.
        /// </summary>
        private int _battleUnitIndex = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleUnitIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleUnitIndex
        {
            get { return _battleUnitIndex; }
            set { _battleUnitIndex = value; }
        }
        /// <summary>
        /// This repeated field uses the same Battle_Unit_Position element type as battleUnitMapInfo
        /// in Mine_Battle_Start_Res, so items from one can be added to the other without
        /// conversion.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Position> _battleUnitInfo = new List<rennotia.Battle_Unit_Position>();
        [global::ProtoBuf.ProtoMember(4, Name = @"battleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Position> battleUnitInfo
        {
            get { return _battleUnitInfo; }
        }

        /// <summary>
        /// An empty mineInfo is not written, and an absent tag 5 leaves the initialiser's "".
        /// </summary>
        private string _mineInfo = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mineInfo
        {
            get { return _mineInfo; }
            set { _mineInfo = value; }
        }

        private string _blockHouseNPCInfo = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blockHouseNPCInfo
        {
            get { return _blockHouseNPCInfo; }
            set { _blockHouseNPCInfo = value; }
        }
        /// <summary>
        /// Like battleUnitIndex, this optional int is omitted when 0.
        /// </summary>
        private int _commanderInstruction = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int commanderInstruction
        {
            get { return _commanderInstruction; }
            set { _commanderInstruction = value; }
        }

        private string _landMineInfo = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string landMineInfo
        {
            get { return _landMineInfo; }
            set { _landMineInfo = value; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Battle_Log_Req
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Battle_Log_Req")]
    [global::System.Serializable]
    public partial class Mine_Battle_Log_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The class declares no fields, so an instance serialises to an empty byte sequence. Any
        /// bytes received for it carry undeclared tags and, with the null extension store, are
        /// discarded.
        /// </summary>
        public Mine_Battle_Log_Req() { }
        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion


    #region Mine_Battle_Info_Mes
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Battle_Info_Mes")]
    [global::System.Serializable]
    public partial class Mine_Battle_Info_Mes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Record type stored in Mine_Battle_Log_Res.attackedList. Every tag here is optional and
        /// none is required, so an entry can arrive with all members at their defaults.
        /// </summary>
        public Mine_Battle_Info_Mes()
        {
        }
        #region resMineInstanceID

        /// <summary>
        /// Unlike the requests, the instance ID is optional here, and a 0 is left off the wire.
        /// </summary>
        private long _resMineInstanceID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long resMineInstanceID
        {
            get { return _resMineInstanceID; }
            set { _resMineInstanceID = value; }
        }

        #endregion
        #region resMineID

        private int _resMineID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resMineID
        {
            get { return _resMineID; }
            set { _resMineID = value; }
        }

        #endregion
        #region battleResult

        /// <summary>
        /// An optional int, so a battleResult of 0 is not written and a missing tag 3 also reads as
        /// 0.
        /// </summary>
        private int _battleResult;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleResult
        {
            get { return _battleResult; }
            set { _battleResult = value; }
        }

        #endregion
        #region battleTime

        /// <summary>
        /// A long varint with default 0; the class keeps the number as sent and applies no time
        /// conversion.
        /// </summary>
        private long _battleTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }

        #endregion
        #region attackerBattleUnit

        /// <summary>
        /// The repeated tag 5 items are appended into the fixed list, keeping the sender's order.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Start_Mes> _attackerBattleUnit = new List<rennotia.Battle_Unit_Start_Mes>();
        [global::ProtoBuf.ProtoMember(5, Name = @"attackerBattleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Start_Mes> attackerBattleUnit
        {
            get { return _attackerBattleUnit; }
        }

        #endregion
        #region damageBattleUnit

        /// <summary>
        /// Tag 6 uses the same element type as attackerBattleUnit, so only the tag number separates
        /// the two lists on the wire.
        /// </summary>
        private readonly List<rennotia.Battle_Unit_Start_Mes> _damageBattleUnit = new List<rennotia.Battle_Unit_Start_Mes>();
        [global::ProtoBuf.ProtoMember(6, Name = @"damageBattleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Battle_Unit_Start_Mes> damageBattleUnit
        {
            get { return _damageBattleUnit; }
        }

        #endregion
        #region attackerRoleId

        private int _attackerRoleId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attackerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerRoleId
        {
            get { return _attackerRoleId; }
            set { _attackerRoleId = value; }
        }

        #endregion
        #region attackerRoleName

        /// <summary>
        /// An empty or null name is not written, and after decoding an absent name is "".
        /// </summary>
        private string _attackerRoleName = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"attackerRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attackerRoleName
        {
            get { return _attackerRoleName; }
            set { _attackerRoleName = value; }
        }

        #endregion
        #region attackerCampId

        /// <summary>
        /// Optional int; an attackerCampId of 0 is omitted like the other zero-default members.
        /// </summary>
        private int _attackerCampId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"attackerCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerCampId
        {
            get { return _attackerCampId; }
            set { _attackerCampId = value; }
        }

        #endregion
        #region attackerAvatar

        /// <summary>
        /// The string follows the same "" default and skip-on-empty behaviour as attackerRoleName.
        /// </summary>
        private string _attackerAvatar = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attackerAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attackerAvatar
        {
            get { return _attackerAvatar; }
            set { _attackerAvatar = value; }
        }

        #endregion
        #region attackerGeneralDegree

        /// <summary>
        /// The optional int reads back as 0 when absent.
        /// </summary>
        private int _attackerGeneralDegree;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attackerGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerGeneralDegree
        {
            get { return _attackerGeneralDegree; }
            set { _attackerGeneralDegree = value; }
        }

        #endregion

        /// <summary>
        /// From tag 12 onward the backing fields have an explicit default(int) initialiser. That
        /// equals the implicit zero the earlier int fields get, so both styles encode and decode
        /// the same way.
        /// </summary>
        private int _attackerRoleHonor = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"attackerRoleHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerRoleHonor
        {
            get { return _attackerRoleHonor; }
            set { _attackerRoleHonor = value; }
        }
        private int _attackerRoleGrade = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"attackerRoleGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerRoleGrade
        {
            get { return _attackerRoleGrade; }
            set { _attackerRoleGrade = value; }
        }
        /// <summary>
        /// rewardHonor is an independent optional int; nothing in this class links it to
        /// attackerRoleHonor at tag 12.
        /// </summary>
        private int _rewardHonor = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"rewardHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardHonor
        {
            get { return _rewardHonor; }
            set { _rewardHonor = value; }
        }

        /// <summary>
        /// produceResType and rewardResource, at tags 15 and 16, are separate ints. The class does
        /// not check that one is set when the other is.
        /// </summary>
        private int _produceResType = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int produceResType
        {
            get { return _produceResType; }
            set { _produceResType = value; }
        }
        private int _rewardResource = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"rewardResource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardResource
        {
            get { return _rewardResource; }
            set { _rewardResource = value; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Mine_Battle_Log_Res
    [global::ProtoBuf.ProtoContract(Name = @"Mine_Battle_Log_Res")]
    [global::System.Serializable]
    public partial class Mine_Battle_Log_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply combines a required errorCode with a repeated list of log records.
        /// </summary>
        public Mine_Battle_Log_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Each element is written as a length-prefixed nested Mine_Battle_Info_Mes under tag 2.
        /// Items keep their order, so the receiver sees them in the sender's list order. An empty
        /// list writes nothing and decodes as an empty list.
        /// </summary>
        private readonly List<rennotia.Mine_Battle_Info_Mes> _attackedList = new List<rennotia.Mine_Battle_Info_Mes>();
        [global::ProtoBuf.ProtoMember(2, Name = @"attackedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Mine_Battle_Info_Mes> attackedList
        {
            get { return _attackedList; }
        }

        #region Implementation of IExtensible
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
    }
    #endregion

    #region Medal_List_Res
    [global::ProtoBuf.ProtoContract(Name = (@"Medal_List_Res"))]
    [global::System.Serializable]
    public partial class Medal_List_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// errorCode is followed by three repeated lists whose element types are declared inside
        /// this class. Those nested types carry their own short ProtoContract names, and the wire
        /// format does not depend on their nesting.
        /// </summary>
        public Medal_List_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        #region medalGranted
        /// <summary>
        /// Tag 2 items are appended into this fixed list as Medal_Granted_Mes records.
        /// </summary>
        private readonly List<rennotia.Medal_List_Res.Medal_Granted_Mes> _medalGranted = new List<rennotia.Medal_List_Res.Medal_Granted_Mes>();
        [global::ProtoBuf.ProtoMember(2, Name = @"medalGranted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Medal_List_Res.Medal_Granted_Mes> medalGranted
        {
            get { return _medalGranted; }
        }

        [global::ProtoBuf.ProtoContract(Name = (@"Medal_Granted_Mes"))]
        [global::System.Serializable]
        public partial class Medal_Granted_Mes : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// All five members are required, so each entry always writes all five, zeros included.
            /// An entry with every value 0 still encodes five tag bytes plus five zero bytes, ten
            /// bytes in all.
            /// </summary>
            public Medal_Granted_Mes() { }

            private int _medalID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"medalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int medalID
            {
                get { return _medalID; }
                set { _medalID = value; }
            }

            private int _affectedBattleUnitID;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"affectedBattleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int affectedBattleUnitID
            {
                get { return _affectedBattleUnitID; }
                set { _affectedBattleUnitID = value; }
            }

            /// <summary>
            /// effectiveTime, failureTime and leftTime are three independent longs. The class
            /// stores leftTime as sent and does not derive it from the other two.
            /// </summary>
            private long _effectiveTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"effectiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long effectiveTime
            {
                get { return _effectiveTime; }
                set { _effectiveTime = value; }
            }

            private long _failureTime;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"failureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long failureTime
            {
                get { return _failureTime; }
                set { _failureTime = value; }
            }

            private long _leftTime;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long leftTime
            {
                get { return _leftTime; }
                set { _leftTime = value; }
            }

            #region Implementation of IExtensible
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return null;
            }
            #endregion
        }
        #endregion
        #region stockMes
        /// <summary>
        /// Tag 3 holds stock entries, appended in arrival order into this fixed list.
        /// </summary>
        private readonly List<rennotia.Medal_List_Res.Medal_Stock_Mes> _stockMes = new List<rennotia.Medal_List_Res.Medal_Stock_Mes>();
        [global::ProtoBuf.ProtoMember(3, Name = @"stockMes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Medal_List_Res.Medal_Stock_Mes> stockMes
        {
            get { return _stockMes; }
        }

        [global::ProtoBuf.ProtoContract(Name = (@"Medal_Stock_Mes"))]
        [global::System.Serializable]
        public partial class Medal_Stock_Mes : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Both medalID and stockNum are required, so a stockNum of 0 is still written rather
            /// than omitted.
            /// </summary>
            public Medal_Stock_Mes() { }

            private int _medalID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"medalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int medalID
            {
                get { return _medalID; }
                set { _medalID = value; }
            }

            private int _stockNum;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stockNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int stockNum
            {
                get { return _stockNum; }
                set { _stockNum = value; }
            }

            #region Implementation of IExtensible
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return null;
            }
            #endregion
        }
        #endregion
        #region queueMes
        /// <summary>
        /// Tag 4 holds queue entries, filled the same way as the other two medal lists.
        /// </summary>
        private readonly List<rennotia.Medal_List_Res.Medal_Queue_Mes> _queueMes = new List<rennotia.Medal_List_Res.Medal_Queue_Mes>();
        [global::ProtoBuf.ProtoMember(4, Name = @"queueMes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Medal_List_Res.Medal_Queue_Mes> queueMes
        {
            get { return _queueMes; }
        }

        [global::ProtoBuf.ProtoContract(Name = (@"Medal_Queue_Mes"))]
        [global::System.Serializable]
        public partial class Medal_Queue_Mes : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Each queue entry has four required members, so every member appears on the wire for
            /// each entry.
            /// </summary>
            public Medal_Queue_Mes() { }

            private int _medalID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"medalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int medalID
            {
                get { return _medalID; }
                set { _medalID = value; }
            }

            private long _startTime;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long startTime
            {
                get { return _startTime; }
                set { _startTime = value; }
            }

            /// <summary>
            /// startTime, endTime and leftTime are stored separately, and this class computes none
            /// of them from the others.
            /// </summary>
            private long _endTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long endTime
            {
                get { return _endTime; }
                set { _endTime = value; }
            }

            private long _leftTime;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long leftTime
            {
                get { return _leftTime; }
                set { _leftTime = value; }
            }

            #region Implementation of IExtensible
            IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return null;
            }
            #endregion
        }
        #endregion
        #region Implementation of IExtensible

        /// <summary>
        /// As in the nested entry types, returning null leaves no store, so fields with undeclared
        /// tags in the medal list reply are not kept.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => null;
        #endregion
    }
    #endregion
}  
