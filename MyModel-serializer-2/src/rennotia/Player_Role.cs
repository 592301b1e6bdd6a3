/*
 * Describes a player role as a tree of protocol buffer messages that protobuf-net reads and
 * writes: the outer Player_Role message holds scalar counters, two repeated lists and several
 * nested messages, each declared as a nested class. On the wire a property is known only by its
 * ProtoMember number, so its C# name or Name text can change but its number must stay fixed for
 * existing data to decode. Members marked IsRequired are written even when they hold their
 * default, while optional ints and bools carrying DefaultValue are skipped when zero or false.
 * Every class also keeps an extension object, so field numbers it does not declare survive a
 * read-and-write round trip.
 */
namespace rennotia
{
    [ProtoBuf.ProtoContract(Name = @"Player_Role")]
    public partial class Player_Role : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is written as a varint, so roleId 7 becomes tag byte 0x08 followed by 0x07. A
        /// negative value is sign-extended and takes ten bytes.
        /// </summary>
        private int _roleId;
        /// <summary>
        /// Nested messages are written length-delimited. Field 2 starts with tag byte 0x12, then
        /// the byte length of the encoded Player_Role_Base, then those bytes.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Base _playerRoleBase;
        private global::rennotia.Player_Role.Player_Role_Wealth _playerRoleWealth;
        private global::rennotia.Player_Role.Player_Role_Degree _playerRoleDegree;
        /// <summary>
        /// Readonly and created here, so roleBuildingList is never null. protobuf-net adds entries
        /// to this existing list when reading, so deserializing into an instance that already has
        /// entries appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::rennotia.Player_Role.Player_Role_Building> _roleBuildingList = new global::System.Collections.Generic.List<global::rennotia.Player_Role.Player_Role_Building>();
        private global::rennotia.Player_Role.Player_Resource_Limit _roleResourceLimit;
        /// <summary>
        /// Repeated int field 7 is not marked packed, so each entry carries its own tag. The list
        /// [3, 5] is written as 0x38 0x03 0x38 0x05.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _unlockedBuildingList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Backs optional field 8. Like field 9 and honor, a zero value is left off the wire
        /// entirely.
        /// </summary>
        private int _roleCdConsumeDiamond;
        private int _roleResourceCostDiamond;
        private global::rennotia.Player_Role.Player_Role_Vip _playerRoleVip;
        private global::rennotia.Player_Role.Player_Rank_Degree _playerRankDegree;
        /// <summary>
        /// Unlike the other nested members, field 12 is not marked required, so a null productivity
        /// is simply left out and stays null after reading a message that lacks it.
        /// </summary>
        private global::rennotia.Player_Role.Player_Resource_Productivity _productivity;
        private int _honor;
        /// <summary>
        /// Backs optional bool field 14. Only true produces bytes on the wire.
        /// </summary>
        private bool _isInFaction;
        /// <summary>
        /// IsRequired makes protobuf-net write this member even when it is 0. The same holds for
        /// every other member marked required in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerRoleBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Role_Base playerRoleBase
        {
            get { return _playerRoleBase; }
            set { _playerRoleBase = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerRoleWealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Role_Wealth playerRoleWealth
        {
            get { return _playerRoleWealth; }
            set { _playerRoleWealth = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerRoleDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Role_Degree playerRoleDegree
        {
            get { return _playerRoleDegree; }
            set { _playerRoleDegree = value; }
        }
        /// <summary>
        /// There is no setter, so callers and the serializer change buildings through the list
        /// itself. Duplicate entries with the same buildingID are kept as separate items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"roleBuildingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::rennotia.Player_Role.Player_Role_Building> roleBuildingList
        {
            get { return _roleBuildingList; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"roleResourceLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Resource_Limit roleResourceLimit
        {
            get { return _roleResourceLimit; }
            set { _roleResourceLimit = value; }
        }
        /// <summary>
        /// TwosComplement gives plain varints, so negative ids cost ten bytes each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"unlockedBuildingList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> unlockedBuildingList
        {
            get { return _unlockedBuildingList; }
        }

        /// <summary>
        /// Because IsRequired is false and DefaultValue is 0, a value of 0 is not written, and a
        /// message without field 8 reads back as 0. A missing field and an explicit zero therefore
        /// cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roleCdConsumeDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleCdConsumeDiamond
        {
            get { return _roleCdConsumeDiamond; }
            set { _roleCdConsumeDiamond = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"roleResourceCostDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleResourceCostDiamond
        {
            get { return _roleResourceCostDiamond; }
            set { _roleResourceCostDiamond = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"playerRoleVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Role_Vip playerRoleVip
        {
            get { return _playerRoleVip; }
            set { _playerRoleVip = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"playerRankDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Rank_Degree playerRankDegree
        {
            get { return _playerRankDegree; }
            set { _playerRankDegree = value; }
        }
        /// <summary>
        /// No IsRequired and no DefaultValue, so field 12 is written only when productivity is not
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"productivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::rennotia.Player_Role.Player_Resource_Productivity productivity
        {
            get { return _productivity; }
            set { _productivity = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        /// <summary>
        /// A bool is encoded as varint 1 under tag 0x70 when true. False matches the declared
        /// default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"isInFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isInFaction
        {
            get { return _isInFaction; }
            set { _isInFaction = value; }
        }
        /// <summary>
        /// Holds data for field numbers this class does not declare. It stays null until an
        /// extension object is asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension store is reachable only through an IExtensible
        /// reference and not as a public member of Player_Role.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create and store the extension object on
            // first need and hand back that same object on later calls.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [ProtoBuf.ProtoContract(Name = @"Player_Role_Base")]
        public partial class Player_Role_Base : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Player_Role_Base fields 1 to 5 are all marked required, so each int is written on
            /// every serialization, even when it is 0.
            /// </summary>
            private int _campId;
            /// <summary>
            /// name and avatar are strings, encoded as UTF-8 bytes after a length prefix under tag
            /// bytes 0x12 and 0x1A.
            /// </summary>
            private string _name;
            private string _avatar;
            private int _gender;
            /// <summary>
            /// Plain int with no range check here, so any value, including zero or negative,
            /// round-trips unchanged.
            /// </summary>
            private int _buildQueueNum;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string avatar
            {
                get { return _avatar; }
                set { _avatar = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int gender
            {
                get { return _gender; }
                set { _gender = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"buildQueueNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buildQueueNum
            {
                get { return _buildQueueNum; }
                set { _buildQueueNum = value; }
            }
            /// <summary>
            /// Same extension pattern as the outer class. Unknown fields inside this nested message
            /// are kept with this object, not with Player_Role.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [ProtoBuf.ProtoContract(Name = @"Player_Role_Wealth")]
        public partial class Player_Role_Wealth : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Player_Role_Wealth fields 1 to 7 are required and always written. Only cambatValue
            /// at field 8 is optional.
            /// </summary>
            private int _roleDiamond;
            private int _roleGold;
            private int _roleIron;
            private int _roleOil;
            private int _roleStone;
            private int _roleTon;
            private int _rolePower;
            /// <summary>
            /// Name used as it stands. The wire uses number 8, and the Name text must match the
            /// other side's schema name only for tools that go by names.
            /// </summary>
            private int _cambatValue;
            /// <summary>
            /// roleDiamond 300 is written as 0x08 0xAC 0x02: the tag for field 1, then the low
            /// seven bits with the continuation bit set, then the remaining value 2.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleDiamond
            {
                get { return _roleDiamond; }
                set { _roleDiamond = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleGold
            {
                get { return _roleGold; }
                set { _roleGold = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roleIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleIron
            {
                get { return _roleIron; }
                set { _roleIron = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleOil
            {
                get { return _roleOil; }
                set { _roleOil = value; }
            }
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"roleStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleStone
            {
                get { return _roleStone; }
                set { _roleStone = value; }
            }
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"roleTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleTon
            {
                get { return _roleTon; }
                set { _roleTon = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"rolePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rolePower
            {
                get { return _rolePower; }
                set { _rolePower = value; }
            }
            /// <summary>
            /// Optional field with default 0, so a cambatValue of 0 adds no bytes and an absent
            /// field reads back as 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"cambatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int cambatValue
            {
                get { return _cambatValue; }
                set { _cambatValue = value; }
            }
            /// <summary>
            /// Extension store for Player_Role_Wealth, created lazily the same way as in the outer
            /// class.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [ProtoBuf.ProtoContract(Name = @"Player_Role_Degree")]
        public partial class Player_Role_Degree : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Player_Role_Degree holds three required ints. Nothing in this class ties generalExp
            /// to nextLevelExp, so any relation between them must be kept by whoever sets them.
            /// </summary>
            private int _generalDegree;
            private int _generalExp;
            private int _nextLevelExp;
            /// <summary>
            /// Field numbers restart at 1 inside each nested message, because numbers only need to
            /// be unique within one message.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalDegree
            {
                get { return _generalDegree; }
                set { _generalDegree = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"generalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalExp
            {
                get { return _generalExp; }
                set { _generalExp = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
            /// <summary>
            /// Extension store for Player_Role_Degree.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [ProtoBuf.ProtoContract(Name = @"Player_Role_Building")]
        public partial class Player_Role_Building : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Player_Role_Building is the element type of roleBuildingList. Each element is
            /// written as its own length-delimited entry under outer field 5.
            /// </summary>
            private int _buildingID;
            private int _buildingLevel;
            /// <summary>
            /// Optional field 3, so a building with harvestResource 0 encodes only its id and
            /// level.
            /// </summary>
            private int _harvestResource;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buildingID
            {
                get { return _buildingID; }
                set { _buildingID = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buildingLevel
            {
                get { return _buildingLevel; }
                set { _buildingLevel = value; }
            }
            /// <summary>
            /// DefaultValue 0 pairs with IsRequired false, which tells protobuf-net to skip the
            /// member when it equals 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"harvestResource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int harvestResource
            {
                get { return _harvestResource; }
                set { _harvestResource = value; }
            }
            /// <summary>
            /// Extension store for each building entry. Unknown fields are kept per element.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
        [ProtoBuf.ProtoContract(Name = @"Player_Resource_Limit")]
        public partial class Player_Resource_Limit : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Player_Resource_Limit holds five required int caps. The class itself does not
            /// compare them with the amounts in Player_Role_Wealth.
            /// </summary>
            private int _troopsLimit;
            private int _goldStorageLimit;
            private int _ironStorageLimit;
            private int _stoneStorageLimit;
            private int _oilStorageLimit;
            /// <summary>
            /// Required, so troopsLimit is written even when 0, and a reader always receives an
            /// explicit value for field 1.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"troopsLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int troopsLimit
            {
                get { return _troopsLimit; }
                set { _troopsLimit = value; }
            }
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goldStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int goldStorageLimit
            {
                get { return _goldStorageLimit; }
                set { _goldStorageLimit = value; }
            }
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ironStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ironStorageLimit
            {
                get { return _ironStorageLimit; }
                set { _ironStorageLimit = value; }
            }
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"stoneStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int stoneStorageLimit
            {
                get { return _stoneStorageLimit; }
                set { _stoneStorageLimit = value; }
            }
            /// <summary>
            /// Field 5 encodes with tag byte 0x28, followed by the varint value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"oilStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int oilStorageLimit
            {
                get { return _oilStorageLimit; }
                set { _oilStorageLimit = value; }
            }
            /// <summary>
            /// Extension store for Player_Resource_Limit, following the same lazy creation as the
            /// other classes.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // When createIfMissing is false and nothing has been stored yet, the helper
                // returns the stored null rather than creating an object.
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
