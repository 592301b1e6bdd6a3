/*
 * Defines protobuf-net message contracts: each class maps its properties to numbered protocol
 * buffer fields through ProtoMember attributes, so the serializer reads and writes them by tag
 * number and not by name. Every class ending in Res here puts an int errorCode at required tag 1.
 * Nested types such as CBlood_Unit_Info travel as embedded, length-delimited messages. All ten
 * classes implement IExtensible, so fields with tags they do not declare are kept on read and
 * written back out on the next write. Changing a tag number or data format changes the wire layout
 * that peers expect.
 */
namespace rennotia
{
    public partial class Copy_Blood_Enter_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because the member is marked required, it is always written, so a zero still costs two
        /// bytes on the wire: key 0x08 (field 1, varint) then 0x00.
        /// </summary>
        private int _errorCode;

        /// <summary>
        /// TwosComplement writes a plain varint, so small positive codes are compact, but a
        /// negative value such as -1 is sign-extended to 64 bits and takes ten bytes, whereas
        /// ZigZag encoding would store it in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so the deserializer fills this same instance and
        /// does not assign a new one. Repeated tag-2 entries on the wire are each added in order,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CBlood_Unit_Info> _roleUnits
            = new global::System.Collections.Generic.List<CBlood_Unit_Info>();

        [global::ProtoBuf.ProtoMember(2, Name = @"roleUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CBlood_Unit_Info> roleUnits
        {
            get { return _roleUnits; }
        }

        private readonly global::System.Collections.Generic.List<CBlood_Unit_Info> _enemyUnits
            = new global::System.Collections.Generic.List<CBlood_Unit_Info>();

        [global::ProtoBuf.ProtoMember(3, Name = @"enemyUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CBlood_Unit_Info> enemyUnits
        {
            get { return _enemyUnits; }
        }

        /// <summary>
        /// Same shape as roleUnits and enemyUnits; each element is its own tag-4 entry carrying one
        /// nested message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CBlood_Unit_Info> _conoList
            = new global::System.Collections.Generic.List<CBlood_Unit_Info>();

        [global::ProtoBuf.ProtoMember(4, Name = @"conoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CBlood_Unit_Info> conoList
        {
            get { return _conoList; }
        }

        /// <summary>
        /// Each box is written as a tag-5 length-delimited entry with key byte 0x2A, that is (5
        /// &lt;&lt; 3) | 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CBlood_Box_Info> _boxList
            = new global::System.Collections.Generic.List<CBlood_Box_Info>();

        [global::ProtoBuf.ProtoMember(5, Name = @"boxList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CBlood_Box_Info> boxList
        {
            get { return _boxList; }
        }

        /// <summary>
        /// Null means the field is left out of the output entirely. A missing tag 6 leaves this
        /// null after reading, so readers must check before use.
        /// </summary>
        private CBlood_Select_Info _selectInfo = null;

        /// <summary>
        /// DefaultValue(null) together with IsRequired = false makes protobuf-net skip writing
        /// while the property still holds null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"selectInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CBlood_Select_Info selectInfo
        {
            get { return _selectInfo; }
            set { _selectInfo = value; }
        }

        /// <summary>
        /// Optional with default 0: a level of 0 is not written at all, so a reader cannot tell an
        /// explicit 0 from an absent field. A level of 5 is written as 0x38 0x05, where 0x38 is (7
        /// &lt;&lt; 3) | 0.
        /// </summary>
        private int _level = default(int);

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Ints are written unpacked because IsPacked is not set, so each element gets its own key
        /// and varint. For openIndex {1, 2} that is 0x40 0x01 0x40 0x02, where 0x40 is (8 &lt;&lt;
        /// 3) | 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _openIndex
            = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(8, Name = @"openIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> openIndex
        {
            get { return _openIndex; }
        }

        /// <summary>
        /// Holds wire data whose tags this class does not declare. It stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store through the ref
        /// field only when createIfMissing is true. With false it returns the current value, which
        /// may be null, so callers of the interface must handle that.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Info_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This message declares no fields, so a fresh instance serializes to zero bytes. Only
        /// unknown data kept in this extension store can make its output non-empty.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Info_Res : global::ProtoBuf.IExtensible
    {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional bool: false is the default and is omitted, so only true is written, as 0x10
        /// 0x01.
        /// </summary>
        private bool _isFree = default(bool);

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isFree",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFree
        {
            get { return _isFree; }
            set { _isFree = value; }
        }

        /// <summary>
        /// Omitted when 0. A value such as 300 is written as the varint 0xAC 0x02 after key 0x18.
        /// </summary>
        private int _costDiamond = default(int);

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"costDiamond",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costDiamond
        {
            get { return _costDiamond; }
            set { _costDiamond = value; }
        }

        /// <summary>
        /// Follows the same omit-when-false rule as isFree, under tag 4 with key 0x20.
        /// </summary>
        private bool _isDayFirstFree = default(bool);

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isDayFirstFree",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isDayFirstFree
        {
            get { return _isDayFirstFree; }
            set { _isDayFirstFree = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Reward_Req : global::ProtoBuf.IExtensible
    {
        private int _index;

        /// <summary>
        /// Required, so index is always sent even when it is 0; its key byte is 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Reward_Res : global::ProtoBuf.IExtensible
    {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Null leaves tag 2 out. When set, the nested box is written as a length-prefixed message
        /// after key 0x12.
        /// </summary>
        private CBlood_Box_Info _boxInfo = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boxInfo",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CBlood_Box_Info boxInfo
        {
            get { return _boxInfo; }
            set { _boxInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Select_Req : global::ProtoBuf.IExtensible
    {
        private int _index;

        /// <summary>
        /// Both fields of this request are required and always written, index under tag 1 and
        /// selectId under tag 2. A request with both at 0 still encodes as 0x08 0x00 0x10 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private int _selectId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"selectId",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int selectId
        {
            get { return _selectId; }
            set { _selectId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Select_Res : global::ProtoBuf.IExtensible
    {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private CBlood_Select_Info _selectInfo = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"selectInfo",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CBlood_Select_Info selectInfo
        {
            get { return _selectInfo; }
            set { _selectInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Start_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike level in Copy_Blood_Enter_Res, which is optional and dropped at 0, this level is
        /// required and always written.
        /// </summary>
        private int _level;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Blood_Start_Res : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// errorCode is this response's only declared field, so its encoded form is just tag 1 plus
        /// any kept unknown data.
        /// </summary>
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    public partial class Copy_Japan_End_Req : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every scalar in this request is required, so all five ints are written even when zero.
        /// Only damageList can be absent, and it is absent when empty.
        /// </summary>
        private int _battleId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleId",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }

        private int _battleRes;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleRes",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleRes
        {
            get { return _battleRes; }
            set { _battleRes = value; }
        }

        /// <summary>
        /// Holds one nested message per entry under tag 3. The list has no setter and is filled in
        /// place during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle_Unit_Start_Mes> _damageList
            = new global::System.Collections.Generic.List<Battle_Unit_Start_Mes>();

        [global::ProtoBuf.ProtoMember(3, Name = @"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle_Unit_Start_Mes> damageList
        {
            get { return _damageList; }
        }

        private int _killMiliNum;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"killMiliNum",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killMiliNum
        {
            get { return _killMiliNum; }
            set { _killMiliNum = value; }
        }

        private int _killCnoNum;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"killCnoNum",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killCnoNum
        {
            get { return _killCnoNum; }
            set { _killCnoNum = value; }
        }

        /// <summary>
        /// Like the other counts here, a negative value would take ten bytes under TwosComplement,
        /// while counts up to 127 take one byte after the key.
        /// </summary>
        private int _killTankNum;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"killTankNum",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killTankNum
        {
            get { return _killTankNum; }
            set { _killTankNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region Implementation of ProtoBuf.IExtensible

        /// <summary>
        /// Uses the same lazy extension pattern as the other classes. The ref argument lets the
        /// helper assign a newly created store into extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(
            global::System.Boolean createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
