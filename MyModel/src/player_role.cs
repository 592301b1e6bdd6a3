/*
 * Models one player's role state as a protobuf-net message whose members are mostly nested message
 * classes declared inside Player_Role. The outer message has a required roleId, optional
 * sub-records (base info, wealth, degree, resource limits, VIP, rank degree, productivity), two
 * repeated lists and a few optional scalars. Sub-records stay null until assigned or decoded,
 * while the lists always exist. Most nested-class fields are marked required and are written even
 * at zero, unlike the outer optional scalars, which are dropped at their defaults. Every integer
 * is ZigZag-encoded.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    /// <summary>
    /// Nested types are referenced through the Player_Role qualifier, but their contract names,
    /// such as Player_Role_Base, carry no outer prefix.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role")]
    public class Player_Role : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor used when decoding; it leaves every sub-record null and both
        /// lists empty.
        /// </summary>
        public Player_Role() {}
        
        /// <summary>
        /// Required, so it is written on every serialization even when 0; it is the only scalar of
        /// the outer message that is never skipped.
        /// </summary>
        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Optional sub-record: null by default and not written while null, so code reading a
        /// decoded Player_Role must null-check it before use.
        /// </summary>
        private Player_Role.Player_Role_Base _playerRoleBase;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerRoleBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Base playerRoleBase
        {
            get { return _playerRoleBase; }
            set { _playerRoleBase = value; }
        }
        /// <summary>
        /// Holds resource amounts. When present, seven of its eight fields are always written;
        /// cambatValue is the exception.
        /// </summary>
        private Player_Role.Player_Role_Wealth _playerRoleWealth;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerRoleWealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Wealth playerRoleWealth
        {
            get { return _playerRoleWealth; }
            set { _playerRoleWealth = value; }
        }
        /// <summary>
        /// Level progress record; null unless set or received.
        /// </summary>
        private Player_Role.Player_Role_Degree _playerRoleDegree;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerRoleDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Degree playerRoleDegree
        {
            get { return _playerRoleDegree; }
            set { _playerRoleDegree = value; }
        }
        /// <summary>
        /// Each building is written as a separate field-5 entry in list order. Decoding into an
        /// existing instance appends, so clear the list before reusing a decoded object to avoid
        /// duplicate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Player_Role.Player_Role_Building> _roleBuildingList = new global::System.Collections.Generic.List<Player_Role.Player_Role_Building>();
        [global::ProtoBuf.ProtoMember(5, Name=@"roleBuildingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Player_Role.Player_Role_Building> roleBuildingList
        {
            get { return _roleBuildingList; }
        }
      
        /// <summary>
        /// Null unless set; once the record exists, all five of its caps are required and written.
        /// </summary>
        private Player_Role.Player_Resource_Limit _roleResourceLimit;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleResourceLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Resource_Limit roleResourceLimit
        {
            get { return _roleResourceLimit; }
            set { _roleResourceLimit = value; }
        }
        /// <summary>
        /// Repeated ints, each ZigZag-encoded as its own entry rather than packed into one block.
        /// For example, an id of 150 is sent as 300, which takes two varint bytes plus a one-byte
        /// field header.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _unlockedBuildingList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"unlockedBuildingList", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> unlockedBuildingList
        {
            get { return _unlockedBuildingList; }
        }
      
        /// <summary>
        /// Optional: 0 matches the declared default and is omitted, so an unset cost and a zero
        /// cost decode identically.
        /// </summary>
        private int _roleCdConsumeDiamond;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleCdConsumeDiamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleCdConsumeDiamond
        {
            get { return _roleCdConsumeDiamond; }
            set { _roleCdConsumeDiamond = value; }
        }
        /// <summary>
        /// Same default-skipping rule as roleCdConsumeDiamond: a 0 here is never written.
        /// </summary>
        private int _roleResourceCostDiamond;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleResourceCostDiamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleResourceCostDiamond
        {
            get { return _roleResourceCostDiamond; }
            set { _roleResourceCostDiamond = value; }
        }
        /// <summary>
        /// VIP record: null by default, and when present all three of its values are written.
        /// </summary>
        private Player_Role.Player_Role_Vip _playerRoleVip;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playerRoleVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Role_Vip playerRoleVip
        {
            get { return _playerRoleVip; }
            set { _playerRoleVip = value; }
        }
        /// <summary>
        /// Player_Rank_Degree has its own nextLevelExp, separate from the one in
        /// Player_Role_Degree, though each uses field number 3 inside its own message.
        /// </summary>
        private Player_Role.Player_Rank_Degree _playerRankDegree;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playerRankDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Rank_Degree playerRankDegree
        {
            get { return _playerRankDegree; }
            set { _playerRankDegree = value; }
        }
        /// <summary>
        /// A list wrapped in a sub-record rather than exposed directly, so a null productivity and
        /// an empty productivityList are distinct states that a reader must handle.
        /// </summary>
        private Player_Role.Player_Resource_Productivity _productivity;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"productivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role.Player_Resource_Productivity productivity
        {
            get { return _productivity; }
            set { _productivity = value; }
        }
        /// <summary>
        /// Optional ZigZag int; 0 is not written.
        /// </summary>
        private int _honor;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        /// <summary>
        /// Optional flag written as a 0/1 varint; false is the default and is left off the wire.
        /// </summary>
        private bool _isInFaction;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isInFaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isInFaction
        {
            get { return _isInFaction; }
            set { _isInFaction = value; }
        }
        /// <summary>
        /// Returns null, so the outer message has no extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    
        /// <summary>
        /// Base identity record whose five fields are all required, so each is written whenever
        /// this record is serialized.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Base")]
        public class Player_Role_Base : global::ProtoBuf.IExtensible
        {
            public Player_Role_Base() {}
            
            private int _campId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }
            /// <summary>
            /// No initialiser, so name is null on a new instance until assigned or decoded, unlike
            /// roleName in Pvp_Rank_Info, which starts as the empty string.
            /// </summary>
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _avatar;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string avatar
            {
                get { return _avatar; }
                set { _avatar = value; }
            }
            private int _gender;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int gender
            {
                get { return _gender; }
                set { _gender = value; }
            }
            /// <summary>
            /// Required count, written even when 0.
            /// </summary>
            private int _buildQueueNum;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"buildQueueNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int buildQueueNum
            {
                get { return _buildQueueNum; }
                set { _buildQueueNum = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Resource amounts held as 32-bit signed ints, so each is bounded by int.MaxValue
        /// (2,147,483,647), and arithmetic on them in calling code can overflow.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Wealth")]
        public class Player_Role_Wealth : global::ProtoBuf.IExtensible
        {
            public Player_Role_Wealth() {}
            
            private int _roleDiamond;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleDiamond", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleDiamond
            {
                get { return _roleDiamond; }
                set { _roleDiamond = value; }
            }
            private int _roleGold;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleGold
            {
                get { return _roleGold; }
                set { _roleGold = value; }
            }
            private int _roleIron;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleIron", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleIron
            {
                get { return _roleIron; }
                set { _roleIron = value; }
            }
            private int _roleOil;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleOil
            {
                get { return _roleOil; }
                set { _roleOil = value; }
            }
            private int _roleStone;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"roleStone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleStone
            {
                get { return _roleStone; }
                set { _roleStone = value; }
            }
            private int _roleTon;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"roleTon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int roleTon
            {
                get { return _roleTon; }
                set { _roleTon = value; }
            }
            private int _rolePower;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rolePower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int rolePower
            {
                get { return _rolePower; }
                set { _rolePower = value; }
            }
            /// <summary>
            /// The only optional member of this class: a 0 is omitted, whereas the seven fields
            /// above it are written even at 0.
            /// </summary>
            private int _cambatValue;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cambatValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int cambatValue
            {
                get { return _cambatValue; }
                set { _cambatValue = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Level record with three required values, each written even when 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Degree")]
        public class Player_Role_Degree : global::ProtoBuf.IExtensible
        {
            public Player_Role_Degree() {}
            
            private int _generalDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int generalDegree
            {
                get { return _generalDegree; }
                set { _generalDegree = value; }
            }
            private int _generalExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int generalExp
            {
                get { return _generalExp; }
                set { _generalExp = value; }
            }
            /// <summary>
            /// The class stores both generalExp and nextLevelExp but computes nothing from them;
            /// any progress ratio is left to calling code.
            /// </summary>
            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Element type of roleBuildingList; its first two fields are required.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Building")]
        public class Player_Role_Building : global::ProtoBuf.IExtensible
        {
            public Player_Role_Building() {}
            
            private int _buildingID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int buildingID
            {
                get { return _buildingID; }
                set { _buildingID = value; }
            }
            private int _buildingLevel;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int buildingLevel
            {
                get { return _buildingLevel; }
                set { _buildingLevel = value; }
            }
            /// <summary>
            /// Optional, unlike buildingID and buildingLevel: a 0 is skipped, so a building with
            /// nothing to harvest adds no bytes for this field.
            /// </summary>
            private int _harvestResource;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"harvestResource", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int harvestResource
            {
                get { return _harvestResource; }
                set { _harvestResource = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Caps record with five required, ZigZag-encoded values; for example, a limit of 1000 is
        /// sent as 2000, a two-byte varint.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Resource_Limit")]
        public class Player_Resource_Limit : global::ProtoBuf.IExtensible
        {
            public Player_Resource_Limit() {}
            
            private int _troopsLimit;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopsLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int troopsLimit
            {
                get { return _troopsLimit; }
                set { _troopsLimit = value; }
            }
            private int _goldStorageLimit;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"goldStorageLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int goldStorageLimit
            {
                get { return _goldStorageLimit; }
                set { _goldStorageLimit = value; }
            }
            private int _ironStorageLimit;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ironStorageLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int ironStorageLimit
            {
                get { return _ironStorageLimit; }
                set { _ironStorageLimit = value; }
            }
            private int _stoneStorageLimit;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stoneStorageLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int stoneStorageLimit
            {
                get { return _stoneStorageLimit; }
                set { _stoneStorageLimit = value; }
            }
            private int _oilStorageLimit;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"oilStorageLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int oilStorageLimit
            {
                get { return _oilStorageLimit; }
                set { _oilStorageLimit = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// VIP record with three required values, written even when 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Role_Vip")]
        public class Player_Role_Vip : global::ProtoBuf.IExtensible
        {
            public Player_Role_Vip() {}
            
            private int _vipDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int vipDegree
            {
                get { return _vipDegree; }
                set { _vipDegree = value; }
            }
            private int _rechargeIngot;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rechargeIngot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int rechargeIngot
            {
                get { return _rechargeIngot; }
                set { _rechargeIngot = value; }
            }
            private int _nextLevelRequireIngot;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelRequireIngot", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int nextLevelRequireIngot
            {
                get { return _nextLevelRequireIngot; }
                set { _nextLevelRequireIngot = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Rank progress record with the same three-field layout as Player_Role_Degree (level, exp
        /// and nextLevelExp at fields 1 to 3), declared as a separate class.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Rank_Degree")]
        public class Player_Rank_Degree : global::ProtoBuf.IExtensible
        {
            public Player_Rank_Degree() {}
            
            private int _rankLevel;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int rankLevel
            {
                get { return _rankLevel; }
                set { _rankLevel = value; }
            }
            private int _rankExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int rankExp
            {
                get { return _rankExp; }
                set { _rankExp = value; }
            }
            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// Holder for a single repeated list. Serialized with an empty list, it still produces an
        /// empty sub-message, which differs from an absent productivity field on the outer message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Resource_Productivity")]
        public class Player_Resource_Productivity : global::ProtoBuf.IExtensible
        {
            public Player_Resource_Productivity() {}
            
            /// <summary>
            /// Get-only list of per-building entries, filled by appending during decode and empty,
            /// not null, when none arrive.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Player_Role.Building_Resource_Productivity> _productivityList = new global::System.Collections.Generic.List<Player_Role.Building_Resource_Productivity>();
            [global::ProtoBuf.ProtoMember(1, Name=@"productivityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Player_Role.Building_Resource_Productivity> productivityList
            {
                get { return _productivityList; }
            }
          
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
        /// <summary>
        /// One productivity entry; both of its fields are required and written even at 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Building_Resource_Productivity")]
        public class Building_Resource_Productivity : global::ProtoBuf.IExtensible
        {
            public Building_Resource_Productivity() {}
            
            private int _buildingID;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int buildingID
            {
                get { return _buildingID; }
                set { _buildingID = value; }
            }
            private int _Productivity;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Productivity", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            public int Productivity
            {
                get { return _Productivity; }
                set { _Productivity = value; }
            }
            /// <summary>
            /// Returns null, like every GetExtensionObject in this file.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => default;
        }
      
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
