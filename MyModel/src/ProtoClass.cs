/*
 * Defines protobuf-net message contracts, most of them pairs named with _Req and _Res, plus a few
 * nested or shared record types. The classes hold no logic: each keeps private backing fields
 * behind public properties, and ProtoMember attributes give each property a wire field number, a
 * required or optional flag and an encoding. Code elsewhere fills an instance and hands it to the
 * protobuf-net serializer, and the same serializer builds instances back from received bytes.
 * Every class ending in _Res carries a required errorCode at field 1. Every class implements
 * IExtensible by returning null, so no instance holds extension data. The field numbers and
 * contract names must stay equal on both ends of the connection, or values land in the wrong
 * property or are lost.
 */
namespace rennotia {
    /// <summary>
    /// Fields 1 and 2 are always written; fields 3 to 6 are optional and are left off the wire
    /// whenever they hold 0, so a request with only roleId and diamondNum set encodes to just two
    /// tag/value pairs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Diamond_Exc_Resource_Req")]
    public class Diamond_Exc_Resource_Req : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Backing fields start at 0 and are read and written only through the matching properties
        /// below.
        /// </summary>
        private int _roleId;
        private int _diamondNum;
        private int _goldNum;
        private int _ironNum;
        private int _oilNum;
        private int _stoneNum;

        /// <summary>
        /// IsRequired makes the serializer write this field even when it is 0, so roleId 0 still
        /// produces the bytes 0x08 0x00. TwosComplement encodes the int as a plain varint: small
        /// non-negative values take one byte, while a negative value such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId {
            get { return _roleId; }
            set { _roleId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamondNum {
            get { return _diamondNum; }
            set { _diamondNum = value; }
        }
        /// <summary>
        /// DefaultValue of 0 with IsRequired false means 0 is never written. goldNum 5 becomes tag
        /// 0x18 (field 3 shifted left three bits, wire type 0) followed by 0x05. A receiver that
        /// reads no field 3 keeps 0, so it cannot tell an explicit 0 from an absent field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldNum {
            get { return _goldNum; }
            set { _goldNum = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ironNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ironNum {
            get { return _ironNum; }
            set { _ironNum = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"oilNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oilNum {
            get { return _oilNum; }
            set { _oilNum = value; }
        }
        /// <summary>
        /// Attribute order has no effect; stoneNum is encoded exactly like fields 3 to 5, with
        /// field number 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"stoneNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stoneNum {
            get { return _stoneNum; }
            set { _stoneNum = value; }
        }
        /// <summary>
        /// Returns null whatever createIfMissing says, so the instance never owns an extension
        /// object; the method exists only to satisfy IExtensible.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Holds only the required errorCode, so the smallest encoded body is two bytes: tag 0x08 and a
    /// one-byte varint such as 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Diamond_Exc_Resource_Res")]
    public class Diamond_Exc_Resource_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Both fields are required, so both are written even when 0. With targetUnitId 7 and
    /// targetPicNum 2 the body is 0x08 0x07 0x10 0x02.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Elite_Pic_Part_Convert_Req")]
    public class Elite_Pic_Part_Convert_Req : global::ProtoBuf.IExtensible {
        private int _targetUnitId;
        private int _targetPicNum;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"targetUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetUnitId {
            get { return _targetUnitId; }
            set { _targetUnitId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetPicNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetPicNum {
            get { return _targetPicNum; }
            set { _targetPicNum = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Carries only the required errorCode at field 1, encoded the same way as the other responses
    /// here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Elite_Pic_Part_Convert_Res")]
    public class Elite_Pic_Part_Convert_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Both ints are required and written on every send, using varint encoding under
    /// TwosComplement.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Enter_Game_Req")]
    public class Enter_Game_Req : global::ProtoBuf.IExtensible {
        private int _roleId;
        private int _deviceModel;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId {
            get { return _roleId; }
            set { _roleId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Mixes one required field with three optional ones. Unless they differ from their declared
    /// defaults, isFirst, playerRole and recommendCampId are all left off the wire, so a reply may
    /// carry only errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Enter_Game_Res")]
    public class Enter_Game_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        private bool _isFirst;
        private Player_Role _playerRole;
        private int _recommendCampId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default is a varint 0 or 1. true is written as 0x10 0x01; false
        /// matches the DefaultValue and is not written at all.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isFirst {
            get { return _isFirst; }
            set { _isFirst = value; }
        }
        /// <summary>
        /// An embedded message written as tag 0x1A, a varint length, then the Player_Role bytes.
        /// The property is skipped when it equals default(Player_Role). A reply with no field 3
        /// leaves the property at that default, so callers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(Player_Role))]
        public Player_Role playerRole {
            get { return _playerRole; }
            set { _playerRole = value; }
        }
        /// <summary>
        /// An optional int: 0 is omitted, and a missing field 4 reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"recommendCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recommendCampId {
            get { return _recommendCampId; }
            set { _recommendCampId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// A single required field, so even unitId 0 is written as 0x08 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Equipment_Advanced_Unit_Req")]
    public class Equipment_Advanced_Unit_Req : global::ProtoBuf.IExtensible {
        private int _unitId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unitId {
            get { return _unitId; }
            set { _unitId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// A response with just the required errorCode at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Equipment_Advanced_Unit_Res")]
    public class Equipment_Advanced_Unit_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Both strings are required. Their backing fields have no initializer, so they start as null
    /// until assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Exchange_Code_Req")]
    public class Exchange_Code_Req : global::ProtoBuf.IExtensible {
        private string _exchangeCode;
        private string _channel;

        /// <summary>
        /// DataFormat.Default writes a string as a length-delimited field: tag 0x0A, a varint byte
        /// count, then the UTF-8 bytes. "AB" becomes 0x0A 0x02 0x41 0x42.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"exchangeCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string exchangeCode {
            get { return _exchangeCode; }
            set { _exchangeCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel {
            get { return _channel; }
            set { _channel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// A response with just the required errorCode at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Exchange_Code_Res")]
    public class Exchange_Code_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// battleRes is always written; otherRoleId and battleNormalEnd are written only when they are
    /// not 0 and not false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Battle_End_Req")]
    public class FactionBattle_Battle_End_Req : global::ProtoBuf.IExtensible {
        private int _battleRes;
        private int _otherRoleId;
        private bool _battleNormalEnd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleRes {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
        /// <summary>
        /// Optional with default 0, so an otherRoleId of 0 is not sent and reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"otherRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int otherRoleId {
            get { return _otherRoleId; }
            set { _otherRoleId = value; }
        }
        /// <summary>
        /// Only true reaches the wire (0x18 0x01); false is omitted and read as false.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleNormalEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool battleNormalEnd {
            get { return _battleNormalEnd; }
            set { _battleNormalEnd = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Here battleRes is optional, while the request marks its battleRes as required. A battleRes
    /// of 0 in this response is therefore not written, and the receiver sees 0 from the absent
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Battle_End_Res")]
    public class FactionBattle_Battle_End_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        private int _battleRes;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleRes {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// The only field is optional with default 0, so a request with cityID 0 encodes to zero bytes,
    /// the same as an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Board_Req")]
    public class FactionBattle_Board_Req : global::ProtoBuf.IExtensible {
        private int _cityID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityID {
            get { return _cityID; }
            set { _cityID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// One required errorCode, eight optional ints and one repeated list. Each int left at 0 is
    /// omitted, so a reply that only reports an error can be as short as the errorCode pair.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Board_Res")]
    public class FactionBattle_Board_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        private int _ownCampId;
        private int _enemyCampId;
        private int _ownCampRecord;
        private int _enemyCampRecord;
        private int _remainSecond;
        private int _winNumber;
        private int _ownRankId;
        private int _ownRecord;
        /// <summary>
        /// The list is created once per instance and has no setter. The serializer fills it by
        /// adding items to this same object, and callers add to it rather than replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleRecord> _battleRecordList = new global::System.Collections.Generic.List<BattleRecord>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ownCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownCampId {
            get { return _ownCampId; }
            set { _ownCampId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"enemyCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyCampId {
            get { return _enemyCampId; }
            set { _enemyCampId = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ownCampRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownCampRecord {
            get { return _ownCampRecord; }
            set { _ownCampRecord = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"enemyCampRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyCampRecord {
            get { return _enemyCampRecord; }
            set { _enemyCampRecord = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"remainSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainSecond {
            get { return _remainSecond; }
            set { _remainSecond = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int winNumber {
            get { return _winNumber; }
            set { _winNumber = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ownRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownRankId {
            get { return _ownRankId; }
            set { _ownRankId = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ownRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ownRecord {
            get { return _ownRecord; }
            set { _ownRecord = value; }
        }
        /// <summary>
        /// A repeated field with no required flag. Each BattleRecord is written as its own field 10
        /// entry: tag 0x52, a varint length, then the record's bytes. An empty list writes nothing.
        /// Deserializing into an instance that already holds records appends to them instead of
        /// clearing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"battleRecordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleRecord> battleRecordList {
            get { return _battleRecordList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        /// <summary>
        /// Nested inside FactionBattle_Board_Res and used only as the element type of
        /// battleRecordList. All three fields are optional, so a record left at its defaults
        /// encodes as an empty embedded message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleRecord")]
        public class BattleRecord : global::ProtoBuf.IExtensible {
            private int _roleId;
            /// <summary>
            /// Initialized to "" to match the DefaultValue below. A new instance, and one read from
            /// bytes with no field 2, both hold "" rather than null, and an empty name is never
            /// written.
            /// </summary>
            private string _roleName = "";
            private int _roleRecord;

            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleId {
                get { return _roleId; }
                set { _roleId = value; }
            }
            /// <summary>
            /// With DefaultValue "", only non-empty names are written, as tag 0x12, a length, then
            /// the UTF-8 bytes.
            /// </summary>
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName {
                get { return _roleName; }
                set { _roleName = value; }
            }
            /// <summary>
            /// Optional with default 0; a roleRecord of 0 is omitted and reads back as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roleRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleRecord {
                get { return _roleRecord; }
                set { _roleRecord = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }
        }
    }

    /// <summary>
    /// The single cityId field is required, so it is written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_City_List_Req")]
    public class FactionBattle_City_List_Req : global::ProtoBuf.IExtensible {
        private int _cityId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cityId {
            get { return _cityId; }
            set { _cityId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// errorCode is always written; cityList adds one length-delimited field 2 entry (tag 0x12) per
    /// City_Info_Mes, and adds nothing when the list is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_City_List_Res")]
    public class FactionBattle_City_List_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        /// <summary>
        /// Read-only and created on construction, so the list is never null; deserialization adds
        /// to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<City_Info_Mes> _cityList = new global::System.Collections.Generic.List<City_Info_Mes>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"cityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<City_Info_Mes> cityList {
            get { return _cityList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Has no members, so it always encodes to zero bytes. The message type alone carries the
    /// request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Clear_Cd_Req")]
    public class FactionBattle_Clear_Cd_Req : global::ProtoBuf.IExtensible {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// A response with just the required errorCode at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Clear_Cd_Res")]
    public class FactionBattle_Clear_Cd_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Both fields are optional. The defaults false and 0 encode to nothing, while isCollectAll
    /// true with cityID 3 encodes as 0x08 0x01 0x10 0x03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Collect_Get_Req")]
    public class FactionBattle_Collect_Get_Req : global::ProtoBuf.IExtensible {
        private bool _isCollectAll;
        private int _cityID;

        /// <summary>
        /// default(bool) is false, so only true is written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isCollectAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isCollectAll {
            get { return _isCollectAll; }
            set { _isCollectAll = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cityID {
            get { return _cityID; }
            set { _cityID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// A response with just the required errorCode at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Collect_Get_Res")]
    public class FactionBattle_Collect_Get_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Has no members and encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Collect_Query_Req")]
    public class FactionBattle_Collect_Query_Req : global::ProtoBuf.IExtensible {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Same wire shape as FactionBattle_City_List_Res: required errorCode at field 1 and a repeated
    /// City_Info_Mes list at field 2, appended to on read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Collect_Query_Res")]
    public class FactionBattle_Collect_Query_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        /// <summary>
        /// Never null, because it is created with the instance and cannot be replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<City_Info_Mes> _cityList = new global::System.Collections.Generic.List<City_Info_Mes>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"cityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<City_Info_Mes> cityList {
            get { return _cityList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Has no members and encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Contend_Exit_Req")]
    public class FactionBattle_Contend_Exit_Req : global::ProtoBuf.IExtensible {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// errorCode is always written; battleRes is written only when it is not 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Contend_Exit_Res")]
    public class FactionBattle_Contend_Exit_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        private int _battleRes;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleRes {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Besides errorCode, it can carry a BI_FactionBattle_Mes at field 2 as a length-delimited
    /// embedded message. The field is skipped when it equals default(BI_FactionBattle_Mes), and
    /// battleInfo stays at that default when the field is absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Contend_Notify_Res")]
    public class FactionBattle_Contend_Notify_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;
        private BI_FactionBattle_Mes _battleInfo;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(BI_FactionBattle_Mes))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BI_FactionBattle_Mes battleInfo {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Holds only errorCode, so the encoded body is the tag 0x08 and one varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Contend_Reward_Notify_Res")]
    public class FactionBattle_Contend_Reward_Notify_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Holds only errorCode, with the same two-part encoding as the other errorCode-only responses.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Contend_Start_Notify_Res")]
    public class FactionBattle_Contend_Start_Notify_Res : global::ProtoBuf.IExtensible {
        private int _errorCode;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Has no members and encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"FactionBattle_Enemy_Req")]
    public class FactionBattle_Enemy_Req : global::ProtoBuf.IExtensible {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }

    /// <summary>
    /// Not part of a request/response pair. Both fields are optional with default 0, so an instance
    /// with cityId 0 and attackerCampId 0 encodes to zero bytes; cityId 4 with attackerCampId 2
    /// encodes as 0x08 0x04 0x10 0x02.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"City_Battle_Info")]
    public class City_Battle_Info : global::ProtoBuf.IExtensible {
        private int _cityId;
        private int _attackerCampId;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cityId {
            get { return _cityId; }
            set { _cityId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackerCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attackerCampId {
            get { return _attackerCampId; }
            set { _attackerCampId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }
}
