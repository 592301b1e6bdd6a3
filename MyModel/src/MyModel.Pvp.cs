/*
 * Declares protobuf-net message contracts: each class maps its properties to numbered wire fields
 * through ProtoMember tags, and the sending and receiving sides must agree on those numbers, not
 * on C# names or on the order the fields are declared. protobuf-net writes fields in tag order.
 * Scalar and string fields start from initializers that match their DefaultValue, so a new or
 * sparsely received message holds zero, an empty string or the listed enum value rather than null.
 * Repeated fields are get-only lists created once per instance, and the serializer fills them in
 * place. No class keeps unknown fields, because every GetExtensionObject returns null.
 */
namespace rennotia
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    using System.Collections.Generic;
    
    /// <summary>
    /// Ten tagged fields, and only tag 2 is required, so a message with just otherPlayerRoleId set
    /// still round-trips while every other member comes back as its initializer value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Battle_Start_Res")]
    public class Pvp_Battle_Start_Res : IExtensible
    {
        private int _playerGrade;
    	private int _otherPlayerRoleId;
    	private int _otherPlayerGrade;
    	private long _battleStartTime;
    	private int _otherPlayerCampId;
    	
    	/// <summary>
    	/// Starts as "" so an absent tag 3 leaves an empty string instead of null, and because the
    	/// property's DefaultValue is also "", an empty name is never written to the wire.
    	/// </summary>
    	private string _otherRoleName = "";
    	/// <summary>
    	/// Readonly list: protobuf-net adds decoded entries through the getter, so deserializing
    	/// into a reused instance appends to what is already there instead of replacing it.
    	/// </summary>
    	private readonly List<Battle_Unit_Position> _otherBattleUnitPosition = new List<Battle_Unit_Position>();
    	private readonly List<Battle_Unit> _otherBattleUnitList = new List<Battle_Unit>();
    	
    	private string _otherLandMineInfo = "";
    	
    	/// <summary>
    	/// Initialized to COMMON to match its DefaultValue. If the two ever differed, a sender
    	/// holding COMMON would omit the field, and the receiver would decode whatever the
    	/// initializer says.
    	/// </summary>
    	private PvpBattleTypeEnum _battleType = PvpBattleTypeEnum.COMMON;
    	
    	/// <summary>
    	/// TwosComplement on tag 1 is a plain varint, so a grade of 5 is written as key byte 0x08
    	/// followed by 0x05. At 0 the value equals the DefaultValue and nothing is written.
    	/// </summary>
    	[ProtoMember(1, IsRequired = false, Name=@"playerGrade", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    	public int playerGrade
    	{
    		get { return _playerGrade; }
    		set { _playerGrade = value; }
    	}
    	/// <summary>
    	/// IsRequired forces tag 2 onto the wire even when the id is 0, giving the two bytes 0x10
    	/// 0x00.
    	/// </summary>
    	[ProtoMember(2, IsRequired = true, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
    	public int otherPlayerRoleId
    	{
    		get { return _otherPlayerRoleId; }
    		set { _otherPlayerRoleId = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(3, IsRequired = false, Name=@"otherRoleName", DataFormat = DataFormat.Default)]
    	public string otherRoleName
    	{
    		get { return _otherRoleName; }
    		set { _otherRoleName = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"otherPlayerGrade", DataFormat = DataFormat.TwosComplement)]
    	public int otherPlayerGrade
    	{
    		get { return _otherPlayerGrade; }
    		set { _otherPlayerGrade = value; }
    	}
    	/// <summary>
    	/// With no DefaultValue, an empty list writes nothing, and each element is written as its
    	/// own length-delimited tag 5 entry in list order.
    	/// </summary>
    	[ProtoMember(5, Name=@"otherBattleUnitPosition", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit_Position> otherBattleUnitPosition
    	{
    		get { return _otherBattleUnitPosition; }
    	}
    	[ProtoMember(6, Name=@"otherBattleUnitList", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit> otherBattleUnitList
    	{
    		get { return _otherBattleUnitList; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(7, IsRequired = false, Name=@"otherLandMineInfo", DataFormat = DataFormat.Default)]
    	public string otherLandMineInfo
    	{
    		get { return _otherLandMineInfo; }
    		set { _otherLandMineInfo = value; }
    	}
    	/// <summary>
    	/// A long varint: 300 is written as 0xAC 0x02 after the tag 8 key byte 0x40, and 0 is
    	/// omitted because it matches the DefaultValue.
    	/// </summary>
    	[DefaultValue(default(long))]
    	[ProtoMember(8, IsRequired = false, Name=@"battleStartTime", DataFormat = DataFormat.TwosComplement)]
    	public long battleStartTime
    	{
    		get { return _battleStartTime; }
    		set { _battleStartTime = value; }
    	}
    	/// <summary>
    	/// The enum goes out as its integer varint. COMMON is left off the wire, so a receiver that
    	/// sees no tag 9 reads COMMON.
    	/// </summary>
    	[DefaultValue(PvpBattleTypeEnum.COMMON)]
    	[ProtoMember(9, IsRequired = false, Name=@"battleType", DataFormat = DataFormat.TwosComplement)]
    	public PvpBattleTypeEnum battleType
    	{
    		get { return _battleType; }
    		set { _battleType = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(10, IsRequired = false, Name=@"otherPlayerCampId", DataFormat = DataFormat.TwosComplement)]
    	public int otherPlayerCampId
    	{
    		get { return _otherPlayerCampId; }
    		set { _otherPlayerCampId = value; }
    	}
    	/// <summary>
    	/// Returning null gives protobuf-net nowhere to store tags this contract does not declare,
    	/// so those tags are dropped on read and cannot be written back out.
    	/// </summary>
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// roleId at tag 1 is the only required member. The positions at tag 3 use the same element
    /// type, Battle_Unit_Position, that Pvp_Battle_Start_Res carries at its tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Battle_Unit_Deploy_Req")]
    public class Pvp_Battle_Unit_Deploy_Req : IExtensible
    {
        private int _roleId;
        private int _battleUnitIndex;
    	private float _clientTime;
    	
    	/// <summary>
    	/// Filled in place by the serializer through the get-only property, so callers add
    	/// positions to this list rather than assigning a new one.
    	/// </summary>
    	private readonly List<Battle_Unit_Position> _battleUnitList = new List<Battle_Unit_Position>();
    	
    	private string _landMineInfo = "";
    	
    	[ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
    	public int roleId
    	{
    		get { return _roleId; }
    		set { _roleId = value; }
    	}
    	/// <summary>
    	/// An index of 0 equals the DefaultValue and is omitted, so a receiver cannot tell index 0
    	/// apart from an index that was never set.
    	/// </summary>
    	[ProtoMember(2, IsRequired = false, Name=@"battleUnitIndex", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    	public int battleUnitIndex
    	{
    		get { return _battleUnitIndex; }
    		set { _battleUnitIndex = value; }
    	}
    	[ProtoMember(3, Name=@"battleUnitList", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit_Position> battleUnitList
    	{
    		get { return _battleUnitList; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(4, IsRequired = false, Name=@"landMineInfo", DataFormat = DataFormat.Default)]
    	public string landMineInfo
    	{
    		get { return _landMineInfo; }
    		set { _landMineInfo = value; }
    	}
    	/// <summary>
    	/// FixedSize stores the float as four little-endian bytes after key 0x2D whatever its
    	/// magnitude. A value of 0.0 is skipped entirely because it matches the DefaultValue.
    	/// </summary>
    	[DefaultValue(default(float))]
    	[ProtoMember(5, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// errorCode is required, so even a zero code is always sent. clientTime at tag 2 uses the same
    /// four-byte float layout as the request's tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Battle_Unit_Deploy_Res")]
    public class Pvp_Battle_Unit_Deploy_Res : IExtensible
    {
        private int _errorCode;
    	private float _clientTime;
    	/// <summary>
    	/// A negative code such as -1 takes ten bytes on the wire, because TwosComplement
    	/// sign-extends the int to 64 bits before varint encoding.
    	/// </summary>
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Holds a single optional int, so when battleRes is 0 the serialized message is empty, and an
    /// empty payload decodes back to 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Deploy_Verify_Notify_Res")]
    public class Pvp_Deploy_Verify_Notify_Res : IExtensible
    {
        private int _battleRes;
    	[DefaultValue(default(int))]
    	[ProtoMember(1, IsRequired = false, Name=@"battleRes", DataFormat = DataFormat.TwosComplement)]
    	public int battleRes
    	{
    		get { return _battleRes; }
    		set { _battleRes = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// All four tags are optional, so each member falls back to 0 or "" when omitted, and a reader
    /// cannot tell an explicit 0 from a missing value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Disconnect_Res")]
    public class Pvp_Disconnect_Res : IExtensible
    {
        private int _matchRoleId;
    	private int _battleRes;
    	private int _rewardHonor;
    	
    	/// <summary>
    	/// Initialized to "" so an absent tag 2 yields an empty name instead of null.
    	/// </summary>
    	private string _matchRoleName = "";
    	
    	[DefaultValue(default(int))]
    	[ProtoMember(1, IsRequired = false, Name=@"matchRoleId", DataFormat = DataFormat.TwosComplement)]
    	public int matchRoleId
    	{
    		get { return _matchRoleId; }
    		set { _matchRoleId = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(2, IsRequired = false, Name=@"matchRoleName", DataFormat = DataFormat.Default)]
    	public string matchRoleName
    	{
    		get { return _matchRoleName; }
    		set { _matchRoleName = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(3, IsRequired = false, Name=@"battleRes", DataFormat = DataFormat.TwosComplement)]
    	public int battleRes
    	{
    		get { return _battleRes; }
    		set { _battleRes = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
    	public int rewardHonor
    	{
    		get { return _rewardHonor; }
    		set { _rewardHonor = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// friendRoleId and pvpOpcode are required and always written. The enum opcode goes out as its
    /// integer value, even when it is the enum's zero value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Firend_Confirm_Req")]
    public class Pvp_Firend_Confirm_Req : IExtensible
    {
        private int _friendRoleId;
        private PvpFriendOpcodeEnum _pvpOpcode;
    	private float _clientTime;
    	
    	/// <summary>
    	/// Both strings start as "" so an omitted tag 3 or tag 5 never leaves null behind.
    	/// </summary>
    	private string _pvpMap = "";
    	private string _reasonStr = "";
    	
    	[ProtoMember(1, IsRequired = true, Name=@"friendRoleId", DataFormat = DataFormat.TwosComplement)]
    	public int friendRoleId
    	{
    		get { return _friendRoleId; }
    		set { _friendRoleId = value; }
    	}
    	[ProtoMember(2, IsRequired = true, Name=@"pvpOpcode", DataFormat = DataFormat.TwosComplement)]
    	public PvpFriendOpcodeEnum pvpOpcode
    	{
    		get { return _pvpOpcode; }
    		set { _pvpOpcode = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(3, IsRequired = false, Name=@"pvpMap", DataFormat = DataFormat.Default)]
    	public string pvpMap
    	{
    		get { return _pvpMap; }
    		set { _pvpMap = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(4, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(5, IsRequired = false, Name=@"reasonStr", DataFormat = DataFormat.Default)]
    	public string reasonStr
    	{
    		get { return _reasonStr; }
    		set { _reasonStr = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Uses the same tag layout as Pvp_Match_Res (errorCode 1, matchSuccess 2, clientTime 3,
    /// matchTime 4), so the bytes of one decode into the other without loss.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Friend_Confirm_Res")]
    public class Pvp_Friend_Confirm_Res : IExtensible
    {
        private int _errorCode;
        private bool _matchSuccess;
    	private float _clientTime;
    	private int _matchTime;
    	
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	/// <summary>
    	/// A bool with DataFormat.Default is a one-byte varint. false matches the DefaultValue and
    	/// is omitted, so a missing tag 2 reads as false.
    	/// </summary>
    	[DefaultValue(default(bool))]
    	[ProtoMember(2, IsRequired = false, Name=@"matchSuccess", DataFormat = DataFormat.Default)]
    	public bool matchSuccess
    	{
    		get { return _matchSuccess; }
    		set { _matchSuccess = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(3, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	/// <summary>
    	/// matchTime 0 is omitted, so a receiver sees 0 both when the sender set 0 and when the
    	/// sender never set it.
    	/// </summary>
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"matchTime", DataFormat = DataFormat.TwosComplement)]
    	public int matchTime
    	{
    		get { return _matchTime; }
    		set { _matchTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Tag 1 is the enum and tag 2 the nested rank, the reverse of the private field order above,
    /// so the wire order follows the tags and not the declarations.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Friend_Notify_Res")]
    public class Pvp_Friend_Notify_Res : IExtensible
    {
        /// <summary>
        /// The null start pairs with DefaultValue(null): when no rank is sent the property stays
        /// null, so readers must check it before using it.
        /// </summary>
        private Pvp_Rank_Info _playerRoleRank = null;
    	private PvpMessageEnum _pvpMessage = PvpMessageEnum.RECEIVE;
    	
    	private string _reasonStr = "";
    	
    	[DefaultValue(PvpMessageEnum.RECEIVE)]
    	[ProtoMember(1, IsRequired = false, Name=@"pvpMessage", DataFormat = DataFormat.TwosComplement)]
    	public PvpMessageEnum pvpMessage
    	{
    		get { return _pvpMessage; }
    		set { _pvpMessage = value; }
    	}
    	/// <summary>
    	/// The nested message is length-prefixed under key 0x12. A non-null but empty Pvp_Rank_Info
    	/// is still written, as the two bytes 0x12 0x00.
    	/// </summary>
    	[DefaultValue(null)]
    	[ProtoMember(2, IsRequired = false, Name=@"playerRoleRank", DataFormat = DataFormat.Default)]
    	public Pvp_Rank_Info playerRoleRank
    	{
    		get { return _playerRoleRank; }
    		set { _playerRoleRank = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(3, IsRequired = false, Name=@"reasonStr", DataFormat = DataFormat.Default)]
    	public string reasonStr
    	{
    		get { return _reasonStr; }
    		set { _reasonStr = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// friendRoleId is required and always written. clientTime is dropped from the wire whenever it
    /// is 0.0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Firend_Req")]
    public class Pvp_Firend_Req : IExtensible
    {
        private int _friendRoleId;
        private float _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"friendRoleId", DataFormat = DataFormat.TwosComplement)]
    	public int friendRoleId
    	{
    		get { return _friendRoleId; }
    		set { _friendRoleId = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Carries only a required error code and an optional float time. With code 0 and time 0.0 the
    /// message encodes to the two bytes 0x08 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Friend_Res")]
    public class Pvp_Friend_Res : IExtensible
    {
        private int _errorCode;
        private float _clientTime;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(2, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// matchOpcode is declared as a plain int rather than an enum, so serialization passes any int
    /// value through with no range check.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Match_Req")]
    public class Pvp_Match_Req : IExtensible
    {
        private int _roleId;
        private int _matchOpcode;
    	private float _clientTime;
    	
    	/// <summary>
    	/// Starts as "" so a request built without a map still writes nothing for tag 3 and decodes
    	/// to an empty string.
    	/// </summary>
    	private string _pvpMap = "";
    	
    	[ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
    	public int roleId
    	{
    		get { return _roleId; }
    		set { _roleId = value; }
    	}
    	[ProtoMember(2, IsRequired = true, Name=@"matchOpcode", DataFormat = DataFormat.TwosComplement)]
    	public int matchOpcode
    	{
    		get { return _matchOpcode; }
    		set { _matchOpcode = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(3, IsRequired = false, Name=@"pvpMap", DataFormat = DataFormat.Default)]
    	public string pvpMap
    	{
    		get { return _pvpMap; }
    		set { _pvpMap = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(4, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// errorCode is the only required tag. The remaining three decode to false, 0.0 and 0 when the
    /// sender leaves them out.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Match_Res")]
    public class Pvp_Match_Res : IExtensible
    {
        private int _errorCode;
        private bool _matchSuccess;
    	private float _clientTime;
    	private int _matchTime;
    	
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[DefaultValue(default(bool))]
    	[ProtoMember(2, IsRequired = false, Name=@"matchSuccess", DataFormat = DataFormat.Default)]
    	public bool matchSuccess
    	{
    		get { return _matchSuccess; }
    		set { _matchSuccess = value; }
    	}
    	[DefaultValue(default(float))]
    	[ProtoMember(3, IsRequired = false, Name=@"clientTime", DataFormat = DataFormat.FixedSize)]
    	public float clientTime
    	{
    		get { return _clientTime; }
    		set { _clientTime = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"matchTime", DataFormat = DataFormat.TwosComplement)]
    	public int matchTime
    	{
    		get { return _matchTime; }
    		set { _matchTime = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// battleRes is required at tag 1. ownDamageList uses the same Battle_Unit_Start_Mes element
    /// type that Pvp_Npc_Battle_Start_Req sends at its tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_End_Req")]
    public class Pvp_Npc_Battle_End_Req : IExtensible
    {
        private int _battleRes;
		/// <summary>
		/// Get-only list filled in place by the serializer. A reused instance accumulates entries
		/// across deserializations unless the caller clears it.
		/// </summary>
		private readonly List<Battle_Unit_Start_Mes> _ownDamageList = new List<Battle_Unit_Start_Mes>();
    	
    	[ProtoMember(1, IsRequired = true, Name=@"battleRes", DataFormat = DataFormat.TwosComplement)]
    	public int battleRes
    	{
    		get { return _battleRes; }
    		set { _battleRes = value; }
    	}
    	[ProtoMember(2, Name=@"ownDamageList", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit_Start_Mes> ownDamageList
    	{
    		get { return _ownDamageList; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Five int tags, with only errorCode required. The reward and token counters at tags 3 to 5
    /// decode as 0 when absent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_End_Res")]
    public class Pvp_Npc_Battle_End_Res : IExtensible
    {
        
        private int _errorCode;
    	private int _battleRes;
    	private int _rewardHonor;
    	private int _rewardHonorToken;
    	private int _tokenLeftTimes;
    	
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(2, IsRequired = false, Name=@"battleRes", DataFormat = DataFormat.TwosComplement)]
    	public int battleRes
    	{
    		get { return _battleRes; }
    		set { _battleRes = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(3, IsRequired = false, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
    	public int rewardHonor
    	{
    		get { return _rewardHonor; }
    		set { _rewardHonor = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"rewardHonorToken", DataFormat = DataFormat.TwosComplement)]
    	public int rewardHonorToken
    	{
    		get { return _rewardHonorToken; }
    		set { _rewardHonorToken = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(5, IsRequired = false, Name=@"tokenLeftTimes", DataFormat = DataFormat.TwosComplement)]
    	public int tokenLeftTimes
    	{
    		get { return _tokenLeftTimes; }
    		set { _tokenLeftTimes = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Has no members, so it serializes to zero bytes, and any tags that arrive with it are
    /// discarded because GetExtensionObject returns null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_Match_Req")]
    public class Pvp_Npc_Battle_Match_Req : IExtensible
    {
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// errorCode is always sent. playerRank may be absent, in which case the property stays null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_Match_Res")]
    public class Pvp_Npc_Battle_Match_Res : IExtensible
    {
        private int _errorCode;
    	/// <summary>
    	/// Null by default, matching the DefaultValue(null) on the property, so an unset rank is
    	/// simply not written.
    	/// </summary>
    	private Pvp_Rank_Info _playerRank = null;
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[DefaultValue(null)]
    	[ProtoMember(2, IsRequired = false, Name=@"playerRank", DataFormat = DataFormat.Default)]
    	public Pvp_Rank_Info playerRank
    	{
    		get { return _playerRank; }
    		set { _playerRank = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// mineCastPower 0 is omitted from the wire. The unit list is sent as one length-delimited tag
    /// 2 entry per element.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_Start_Req")]
    public class Pvp_Npc_Battle_Start_Req : IExtensible
    {
        private int _mineCastPower;
    	/// <summary>
    	/// Readonly list created with the instance, so battleUnitList is never null even when no
    	/// units were sent.
    	/// </summary>
    	private readonly List<Battle_Unit_Start_Mes> _battleUnitList = new List<Battle_Unit_Start_Mes>();
    	
    	[DefaultValue(default(int))]
    	[ProtoMember(1, IsRequired = false, Name=@"mineCastPower", DataFormat = DataFormat.TwosComplement)]
    	public int mineCastPower
    	{
    		get { return _mineCastPower; }
    		set { _mineCastPower = value; }
    	}
    	[ProtoMember(2, Name=@"battleUnitList", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit_Start_Mes> battleUnitList
    	{
    		get { return _battleUnitList; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Wire order follows the tags: errorCode, enemyUnitList, enemyTactic, rewardHonor, subHonor.
    /// This is not the order of the private fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Npc_Battle_Start_Res")]
    public class Pvp_Npc_Battle_Start_Res : IExtensible
    {
       
        private int _errorCode;
    	/// <summary>
    	/// Left null when tag 3 is missing, so callers must check enemyTactic before reading from
    	/// it.
    	/// </summary>
    	private Player_Tactics_Mes _enemyTactic = null;
    	private readonly List<Battle_Unit> _enemyUnitList = new List<Battle_Unit>();
    	/// <summary>
    	/// Both honor counters are optional ints that read as 0 when absent, and a negative value
    	/// costs ten bytes under TwosComplement.
    	/// </summary>
    	private int _rewardHonor;
    	private int _subHonor;
    	[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat=DataFormat.TwosComplement)]
    	public int errorCode
    	{
    		get { return _errorCode; }
    		set { _errorCode = value; }
    	}
    	[ProtoMember(2, Name=@"enemyUnitList", DataFormat = DataFormat.Default)]
    	public List<Battle_Unit> enemyUnitList
    	{
    		get { return _enemyUnitList; }
    	}
    	[DefaultValue(null)]
    	[ProtoMember(3, IsRequired = false, Name=@"enemyTactic", DataFormat=DataFormat.Default)]
    	public Player_Tactics_Mes enemyTactic
    	{
    		get { return _enemyTactic; }
    		set { _enemyTactic = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(4, IsRequired = false, Name=@"rewardHonor", DataFormat = DataFormat.TwosComplement)]
    	public int rewardHonor
    	{
    		get { return _rewardHonor; }
    		set { _rewardHonor = value; }
    	}
    	[DefaultValue(default(int))]
    	[ProtoMember(5, IsRequired = false, Name=@"subHonor", DataFormat = DataFormat.TwosComplement)]
    	public int subHonor
    	{
    		get { return _subHonor; }
    		set { _subHonor = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
    
    /// <summary>
    /// Both members are optional. An id of 0 and an empty name are omitted, so such a message can
    /// arrive as zero bytes and decode to 0 and "".
    /// </summary>
    [Serializable, ProtoContract(Name=@"Pvp_Player_Exit_Notify_Res")]
    public class Pvp_Player_Exit_Notify_Res : IExtensible
    {
        private int _otherPlayerRoleId;
    	private string _otherPlayerRoleName = "";
    	
    	[DefaultValue(default(int))]
    	[ProtoMember(1, IsRequired = false, Name=@"otherPlayerRoleId", DataFormat = DataFormat.TwosComplement)]
    	public int otherPlayerRoleId
    	{
    		get { return _otherPlayerRoleId; }
    		set { _otherPlayerRoleId = value; }
    	}
    	[DefaultValue("")]
    	[ProtoMember(2, IsRequired = false, Name=@"otherPlayerRoleName", DataFormat = DataFormat.Default)]
    	public string otherPlayerRoleName
    	{
    		get { return _otherPlayerRoleName; }
    		set { _otherPlayerRoleName = value; }
    	}
    	IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    	{
    		return null;
    	}
    }
}
