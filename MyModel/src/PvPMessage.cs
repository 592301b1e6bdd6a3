/*
 * Defines the protobuf-net message contracts for a player-versus-player exchange. Request types
 * carry the sender's ids and a client timestamp. Response types return a required errorCode plus a
 * time value. Notify types push one event (a command, a free-form string, dead units or a tactic)
 * stamped with serverTime. Each class is a plain property bag over private fields that
 * protobuf-net reads and writes through the ProtoMember numbers and formats, so those numbers, not
 * property order or names, define the wire layout. Optional members marked with DefaultValue are
 * skipped when they hold that default, and get-only lists are filled in place when decoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Carries only a repeated list of Battle_Unit_Start_Mes under field 1. When that list is empty
    /// nothing is written, so an empty instance encodes to a zero-length payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Player_Exit_Req")]
    public class Pvp_Player_Exit_Req : IExtensible
    {
    
    
        /// <summary>
        /// Readonly and created with the object, so the property never returns null and callers add
        /// items rather than assign a list. Decoding into an instance that already holds items
        /// appends to them instead of clearing them first.
        /// </summary>
        private readonly List<Battle_Unit_Start_Mes> _ownDamageList = new List<Battle_Unit_Start_Mes>();
    
        /// <summary>
        /// A repeated member takes no IsRequired or DefaultValue. Each element is written as its
        /// own field-1 entry in list order, as a length-prefixed sub-message.
        /// </summary>
        [ProtoMember(1, Name = @"ownDamageList", DataFormat = DataFormat.Default)]
        public List<Battle_Unit_Start_Mes> ownDamageList
        {
            get { return _ownDamageList; }
        }
      
        /// <summary>
        /// Returning null gives protobuf-net nowhere to keep fields it does not recognise. Data
        /// arriving under unlisted field numbers is dropped on decode and is not written back on
        /// re-encode; every class below does the same.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    
      
    /// <summary>
    /// Exit response: a required errorCode followed by optional battle result and reward values
    /// that default to 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Player_Exit_Res")]
    public class Pvp_Player_Exit_Res : IExtensible
    {
    
        private int _errorCode;
        private int _battleRes;
        private int _rewardHonor;
        private int _rewardHonorToken;
        /// <summary>
        /// IsRequired makes protobuf-net write this even when it is 0, as tag 0x08 then 0x00. The
        /// field is therefore present in every encoded response. A negative code such as -1 becomes
        /// a ten-byte varint, because int32 varints sign-extend to 64 bits.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        /// <summary>
        /// IsRequired=false together with DefaultValue(0) means a value of 0 is not written at all.
        /// A reader that finds no field 2 keeps the backing field's initial 0, so 0 and "absent"
        /// look the same on the receiving side.
        /// </summary>
        [DefaultValue(0)]     
        [ProtoMember(2, IsRequired = false, Name=@"battleRes", DataFormat = DataFormat.TwosComplement)]
        public int battleRes
        {
            get { return _battleRes; }
            set { _battleRes = value; }
        }
    
        /// <summary>
        /// Worked encoding: rewardHonor = 150 is written as tag 0x18 (field 3, varint) followed by
        /// 0x96 0x01. A value of 0 writes nothing.
        /// </summary>
        [DefaultValue(0)]     
        [ProtoMember(3, IsRequired = false, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
        public int rewardHonor
        {
            get { return _rewardHonor; }
            set { _rewardHonor = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(4, IsRequired = false, Name=@"rewardHonorToken", DataFormat = DataFormat.TwosComplement)]
        public int rewardHonorToken
        {
            get { return _rewardHonorToken; }
            set { _rewardHonorToken = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Room request: a required roleId and an optional float clientTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Room_Req")]
    public class Pvp_Room_Req : IExtensible
    {
    
        private int _roleId;
        private float _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    
        /// <summary>
        /// FixedSize on a float writes tag 0x15 (field 2, wire type 5) followed by four bytes. A
        /// value of 0f matches the default and is skipped.
        /// </summary>
        [DefaultValue(0f)]     
        [ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
        public float clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
    
      
    /// <summary>
    /// Room response: errorCode, the float clientTime in the same format as the request, a repeated
    /// list of Pvp_Rank_Info, and an optional single ownRank.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Room_Res")]
    public class Pvp_Room_Res : IExtensible
    {
    
        private int _errorCode;
        private float _clientTime;
        private Pvp_Rank_Info _ownRank;
        /// <summary>
        /// Readonly list: always non-null, and filled in place during decoding.
        /// </summary>
        private readonly List<Pvp_Rank_Info> _rankInfoList = new List<Pvp_Rank_Info>();
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0f)]     
        [ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
        public float clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        /// <summary>
        /// Field 3 is declared before ownRank's field 4 but listed after clientTime. Only the
        /// numbers matter on the wire, so reordering these properties changes nothing, while
        /// renumbering breaks compatibility with the peer.
        /// </summary>
        [ProtoMember(3, Name = @"rankInfoList", DataFormat = DataFormat.Default)]
        public List<Pvp_Rank_Info> rankInfoList
        {
            get { return _rankInfoList; }
        }
    
        /// <summary>
        /// DefaultValue(null) means a null ownRank is not written. When the field is absent the
        /// property stays null after decoding, so readers must check it before use.
        /// </summary>
        [DefaultValue(null)]     
        [ProtoMember(4, IsRequired = false, Name=@"ownRank", DataFormat = DataFormat.Default)]
        public Pvp_Rank_Info ownRank
        {
            get { return _ownRank; }
            set { _ownRank = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Start response: both players' rank sub-messages, honor amounts, a launcher flag, a map
    /// string and a long deployEndTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Start_Res")]
    public class Pvp_Start_Res : IExtensible
    {
    
        private Pvp_Rank_Info _playerRoleRank;
        private Pvp_Rank_Info _otherPlayerRoleRank;
        private int _rewardHonor;
        private int _subHonor;
        private bool _isLauncher;
        /// <summary>
        /// Initialised to "" to match DefaultValue(""). A new instance, or one decoded without
        /// field 6, therefore reads as an empty string, not null, and an empty value is not sent.
        /// </summary>
        private string _pvpMap = "";
        private long _deployEndTime;
        /// <summary>
        /// Both rank sub-messages are marked required, unlike ownRank in Pvp_Room_Res, which the
        /// code allows to be absent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleRank", DataFormat = DataFormat.Default)]
        public Pvp_Rank_Info playerRoleRank
        {
            get { return _playerRoleRank; }
            set { _playerRoleRank = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleRank", DataFormat = DataFormat.Default)]
        public Pvp_Rank_Info otherPlayerRoleRank
        {
            get { return _otherPlayerRoleRank; }
            set { _otherPlayerRoleRank = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(3, IsRequired = false, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
        public int rewardHonor
        {
            get { return _rewardHonor; }
            set { _rewardHonor = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(4, IsRequired = false, Name=@"subHonor", DataFormat = DataFormat.TwosComplement)]
        public int subHonor
        {
            get { return _subHonor; }
            set { _subHonor = value; }
        }
    
        /// <summary>
        /// False matches the default and is omitted. True is written as tag 0x28 (field 5, varint)
        /// followed by 0x01.
        /// </summary>
        [DefaultValue(false)]     
        [ProtoMember(5, IsRequired = false, Name=@"isLauncher", DataFormat = DataFormat.Default)]
        public bool isLauncher
        {
            get { return _isLauncher; }
            set { _isLauncher = value; }
        }
    
        [DefaultValue("")]     
        [ProtoMember(6, IsRequired = false, Name=@"pvpMap", DataFormat = DataFormat.Default)]
        public string pvpMap
        {
            get { return _pvpMap; }
            set { _pvpMap = value; }
        }
    
        /// <summary>
        /// A long varint uses only as many bytes as the value needs, up to ten. Values of 0 are
        /// omitted under DefaultValue(0L).
        /// </summary>
        [DefaultValue(0L)]     
        [ProtoMember(7, IsRequired = false, Name=@"deployEndTime", DataFormat = DataFormat.TwosComplement)]
        public long deployEndTime
        {
            get { return _deployEndTime; }
            set { _deployEndTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Attack sync request: three required ids, optional attacker x/z coordinates and attackee id,
    /// and a float clientTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Attack_Req")]
    public class Pvp_Sync_Attack_Req : IExtensible
    {
    
        private int _playerRoleId;
        private int _otherPlayerRoleId;
        private int _attackerId;
        /// <summary>
        /// The coordinates are ints sent as varints. A negative coordinate costs ten bytes, and 0
        /// is not sent, so the receiver cannot tell a coordinate of 0 from a missing one.
        /// </summary>
        private int _attackerxPosition;
        private int _attackerzPosition;
        private int _attackeeId;
        private float _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int otherPlayerRoleId
        {
            get { return _otherPlayerRoleId; }
            set { _otherPlayerRoleId = value; }
        }
    
        [ProtoMember(3, IsRequired = true, Name=@"attackerId", DataFormat = DataFormat.TwosComplement)]
        public int attackerId
        {
            get { return _attackerId; }
            set { _attackerId = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(4, IsRequired = false, Name=@"attackerxPosition", DataFormat = DataFormat.TwosComplement)]
        public int attackerxPosition
        {
            get { return _attackerxPosition; }
            set { _attackerxPosition = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(5, IsRequired = false, Name=@"attackerzPosition", DataFormat = DataFormat.TwosComplement)]
        public int attackerzPosition
        {
            get { return _attackerzPosition; }
            set { _attackerzPosition = value; }
        }
    
        /// <summary>
        /// Optional with a default of 0. An attackeeId of 0 is not transmitted and decodes back to
        /// 0.
        /// </summary>
        [DefaultValue(0)]     
        [ProtoMember(6, IsRequired = false, Name=@"attackeeId", DataFormat = DataFormat.TwosComplement)]
        public int attackeeId
        {
            get { return _attackeeId; }
            set { _attackeeId = value; }
        }
    
        [DefaultValue(0f)]     
        [ProtoMember(7, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
        public float clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Attack sync response: errorCode plus clientTime as a four-byte float, matching the request.
    /// The command, common, dead and tactics responses carry a long serverTime instead.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Attack_Res")]
    public class Pvp_Sync_Attack_Res : IExtensible
    {
    
        private int _errorCode;
        private float _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0f)]     
        [ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
        public float clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Command notify: both members are optional. A notify with commandId 0 and serverTime 0
    /// encodes to an empty payload and decodes to the same values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Command_Notify_Res")]
    public class Pvp_Sync_Command_Notify_Res : IExtensible
    {
    
        private int _commandId;
        private long _serverTime;
        [DefaultValue(0)]     
        [ProtoMember(1, IsRequired = false, Name=@"commandId", DataFormat = DataFormat.TwosComplement)]
        public int commandId
        {
            get { return _commandId; }
            set { _commandId = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Command sync request: two role ids and a commandId, all required, plus an optional
    /// clientTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Command_Req")]
    public class Pvp_Sync_Command_Req : IExtensible
    {
    
        private int _playerRoleId;
        private int _otherPlayerRoleId;
        private int _commandId;
        /// <summary>
        /// clientTime here is a long varint. In Pvp_Room_Req and Pvp_Sync_Attack_Req it is a
        /// FixedSize float, so a value moving between those message types needs an explicit
        /// conversion.
        /// </summary>
        private long _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int otherPlayerRoleId
        {
            get { return _otherPlayerRoleId; }
            set { _otherPlayerRoleId = value; }
        }
    
        [ProtoMember(3, IsRequired = true, Name=@"commandId", DataFormat = DataFormat.TwosComplement)]
        public int commandId
        {
            get { return _commandId; }
            set { _commandId = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(4, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.TwosComplement)]
        public long clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Command sync response: the same shape as the other errorCode/serverTime responses in this
    /// namespace.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Command_Res")]
    public class Pvp_Sync_Command_Res : IExtensible
    {
    
        private int _errorCode;
        private long _serverTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Common notify: an optional string payload and an optional serverTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Common_Notify_Res")]
    public class Pvp_Sync_Common_Notify_Res : IExtensible
    {
    
        /// <summary>
        /// Initialised to "" to match DefaultValue(""), so an unset or absent string reads as empty
        /// rather than null. Non-empty strings go on the wire as tag 0x0A, a length, then UTF-8
        /// bytes.
        /// </summary>
        private string _commandStr = "";
        private long _serverTime;
        [DefaultValue("")]     
        [ProtoMember(1, IsRequired = false, Name=@"commandStr", DataFormat = DataFormat.Default)]
        public string commandStr
        {
            get { return _commandStr; }
            set { _commandStr = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Common sync request: role ids in fields 1 and 2, the string payload commonStr in field 3 and
    /// an isSendAll flag in field 5. The matching notify carries its string in field 1 as
    /// commandStr, so the two are not wire-compatible with each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Common_Req")]
    public class Pvp_Sync_Common_Req : IExtensible
    {
    
        private int _playerRoleId;
        private int _otherPlayerRoleId;
        private string _commonStr = "";
        private long _clientTime;
        private bool _isSendAll;
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int otherPlayerRoleId
        {
            get { return _otherPlayerRoleId; }
            set { _otherPlayerRoleId = value; }
        }
    
        [DefaultValue("")]     
        [ProtoMember(3, IsRequired = false, Name=@"commonStr", DataFormat = DataFormat.Default)]
        public string commonStr
        {
            get { return _commonStr; }
            set { _commonStr = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(4, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.TwosComplement)]
        public long clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        /// <summary>
        /// False is omitted from the encoding. Only a true value adds the two bytes 0x28 0x01.
        /// </summary>
        [DefaultValue(false)]     
        [ProtoMember(5, IsRequired = false, Name=@"isSendAll", DataFormat = DataFormat.Default)]
        public bool isSendAll
        {
            get { return _isSendAll; }
            set { _isSendAll = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Common sync response: errorCode required, serverTime optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Common_Res")]
    public class Pvp_Sync_Common_Res : IExtensible
    {
    
        private int _errorCode;
        private long _serverTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Dead-unit notify: a repeated int list and an optional serverTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Dead_Notify_Res")]
    public class Pvp_Sync_Dead_Notify_Res : IExtensible
    {
    
        private long _serverTime;
        /// <summary>
        /// Readonly list: always present, and appended to in place when decoding.
        /// </summary>
        private readonly List<int> _deadBattleUnitList = new List<int>();
    
        /// <summary>
        /// Not marked packed, so each element gets its own tag. For example, ids 4, 7 and 9 encode
        /// as 08 04 08 07 08 09, six bytes in all, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name = @"deadBattleUnitList", DataFormat = DataFormat.TwosComplement)]
        public List<int> deadBattleUnitList
        {
            get { return _deadBattleUnitList; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Dead-unit sync request: the required role-id pair, the ids of dead units, and a long
    /// clientTime.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Dead_Req")]
    public class Pvp_Sync_Dead_Req : IExtensible
    {
    
        private int _playerRoleId;
        private int _otherPlayerRoleId;
        private readonly List<int> _deadBattleUnitList = new List<int>();
        private long _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int otherPlayerRoleId
        {
            get { return _otherPlayerRoleId; }
            set { _otherPlayerRoleId = value; }
        }
    
        /// <summary>
        /// Field 3 repeats tag 0x18 before each id. An empty list adds no bytes, so the request
        /// still decodes with both role ids and an empty, non-null list.
        /// </summary>
        [ProtoMember(3, Name = @"deadBattleUnitList", DataFormat = DataFormat.TwosComplement)]
        public List<int> deadBattleUnitList
        {
            get { return _deadBattleUnitList; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(4, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.TwosComplement)]
        public long clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Dead-unit sync response: errorCode required, serverTime optional.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Dead_Res")]
    public class Pvp_Sync_Dead_Res : IExtensible
    {
    
        private int _errorCode;
        private long _serverTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Tactics notify: every member is optional. The properties are declared out of numeric order,
    /// with tacticsCommon declared third but numbered 5 and the x/z positions numbered 3 and 4. The
    /// numbers are what the wire uses.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Tactics_Notify_Res")]
    public class Pvp_Sync_Tactics_Notify_Res : IExtensible
    {
    
        private int _tacticsId;
        private int _tacticsLevel;
        private string _tacticsCommon = "";
        private int _tacticsxPosition;
        private int _tacticszPosition;
        private long _serverTime;
        [DefaultValue(0)]     
        [ProtoMember(1, IsRequired = false, Name=@"tacticsId", DataFormat = DataFormat.TwosComplement)]
        public int tacticsId
        {
            get { return _tacticsId; }
            set { _tacticsId = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(2, IsRequired = false, Name=@"tacticsLevel", DataFormat = DataFormat.TwosComplement)]
        public int tacticsLevel
        {
            get { return _tacticsLevel; }
            set { _tacticsLevel = value; }
        }
    
        /// <summary>
        /// tacticsCommon is field 5 here but field 7 in Pvp_Sync_Tactics_Req. Copying it between
        /// the two classes by property is fine in code, but the bytes of one cannot be decoded as
        /// the other.
        /// </summary>
        [DefaultValue("")]     
        [ProtoMember(5, IsRequired = false, Name=@"tacticsCommon", DataFormat = DataFormat.Default)]
        public string tacticsCommon
        {
            get { return _tacticsCommon; }
            set { _tacticsCommon = value; }
        }
    
        /// <summary>
        /// The coordinates are optional varint ints. A value of 0 is not sent, and negative values
        /// take ten bytes each.
        /// </summary>
        [DefaultValue(0)]     
        [ProtoMember(3, IsRequired = false, Name=@"tacticsxPosition", DataFormat = DataFormat.TwosComplement)]
        public int tacticsxPosition
        {
            get { return _tacticsxPosition; }
            set { _tacticsxPosition = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(4, IsRequired = false, Name=@"tacticszPosition", DataFormat = DataFormat.TwosComplement)]
        public int tacticszPosition
        {
            get { return _tacticszPosition; }
            set { _tacticszPosition = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(6, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Tactics sync request: four required ints (both role ids, tacticsId and tacticsLevel), then
    /// optional string, positions and clientTime under fields 5 to 8.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Tactics_Req")]
    public class Pvp_Sync_Tactics_Req : IExtensible
    {
    
        private int _playerRoleId;
        private int _otherPlayerRoleId;
        private int _tacticsId;
        private int _tacticsLevel;
        private string _tacticsCommon = "";
        private int _tacticsxPosition;
        private int _tacticszPosition;
        private long _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    
        [ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
        public int otherPlayerRoleId
        {
            get { return _otherPlayerRoleId; }
            set { _otherPlayerRoleId = value; }
        }
    
        [ProtoMember(3, IsRequired = true, Name=@"tacticsId", DataFormat = DataFormat.TwosComplement)]
        public int tacticsId
        {
            get { return _tacticsId; }
            set { _tacticsId = value; }
        }
    
        /// <summary>
        /// Required here, whereas the notify marks tacticsLevel optional. A level of 0 is therefore
        /// sent explicitly in the request but omitted in the notify.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"tacticsLevel", DataFormat = DataFormat.TwosComplement)]
        public int tacticsLevel
        {
            get { return _tacticsLevel; }
            set { _tacticsLevel = value; }
        }
    
        /// <summary>
        /// Field 7 is declared before fields 5 and 6. Declaration order does not affect the
        /// encoding.
        /// </summary>
        [DefaultValue("")]     
        [ProtoMember(7, IsRequired = false, Name=@"tacticsCommon", DataFormat = DataFormat.Default)]
        public string tacticsCommon
        {
            get { return _tacticsCommon; }
            set { _tacticsCommon = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(5, IsRequired = false, Name=@"tacticsxPosition", DataFormat = DataFormat.TwosComplement)]
        public int tacticsxPosition
        {
            get { return _tacticsxPosition; }
            set { _tacticsxPosition = value; }
        }
    
        [DefaultValue(0)]     
        [ProtoMember(6, IsRequired = false, Name=@"tacticszPosition", DataFormat = DataFormat.TwosComplement)]
        public int tacticszPosition
        {
            get { return _tacticszPosition; }
            set { _tacticszPosition = value; }
        }
    
        /// <summary>
        /// clientTime takes field 8, the highest number in this message, as a long varint that is
        /// omitted when 0.
        /// </summary>
        [DefaultValue(0L)]     
        [ProtoMember(8, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.TwosComplement)]
        public long clientTime
        {
            get { return _clientTime; }
            set { _clientTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
      
    /// <summary>
    /// Tactics sync response: errorCode required, serverTime optional and omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Pvp_Sync_Tactics_Res")]
    public class Pvp_Sync_Tactics_Res : IExtensible
    {
    
        private int _errorCode;
        private long _serverTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    
        [DefaultValue(0L)]     
        [ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }
    
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
