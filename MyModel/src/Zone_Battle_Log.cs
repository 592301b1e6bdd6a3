/*
 * Messages for fetching a battle log: an empty request, a reply holding three lists of entries,
 * and the entry type itself. Each Zone_Battle_Info_Mes records one battle's id, mine, result and
 * time, the two sides' unit lists, the attacker's details, four rewards and two flags. Every entry
 * field is optional, so an entry with all defaults and empty lists serializes to zero bytes. The
 * reply's only required field is errorCode.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_Log_Req")]
	public partial class Zone_Battle_Log_Req : global::ProtoBuf.IExtensible
	{
		public Zone_Battle_Log_Req() {}
		
    /// <summary>
    /// No members, so the request body is empty, and protobuf-net reads a zero-length message into
    /// a fresh instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_Info_Mes")]
	public partial class Zone_Battle_Info_Mes : global::ProtoBuf.IExtensible
	{
		public Zone_Battle_Info_Mes() {}
		
		/// <summary>
		/// Shares its name with field 3 of Zone_Battle_End_Req but is numbered 1 here, because each
		/// message numbers its fields independently.
		/// </summary>
		private long _battleLogID = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long battleLogID
		{
			get { return _battleLogID; }
			set { _battleLogID = value; }
		}
		private int _resMineID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resMineID
		{
			get { return _resMineID; }
			set { _resMineID = value; }
		}
		/// <summary>
		/// battleResult is an optional int here, whereas Zone_Battle_End_Req sends its result as
		/// the required battleRes. An unset result reads as 0.
		/// </summary>
		private int _battleResult = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battleResult
		{
			get { return _battleResult; }
			set { _battleResult = value; }
		}
		/// <summary>
		/// Stored as a long varint. When 0 it is not written, and an absent time reads back as 0.
		/// </summary>
		private long _battleTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long battleTime
		{
			get { return _battleTime; }
			set { _battleTime = value; }
		}
		/// <summary>
		/// attackerBattleUnit and damageBattleUnit hold units as repeated fields 5 and 6. The lists
		/// are created here and only filled, never replaced, so decoding into a reused entry
		/// appends to the old units.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> _attackerBattleUnit = new global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMember(5, Name=@"attackerBattleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> attackerBattleUnit
		{
			get { return _attackerBattleUnit; }
		}
		private readonly global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> _damageBattleUnit = new global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMember(6, Name=@"damageBattleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> damageBattleUnit
		{
			get { return _damageBattleUnit; }
		}
		/// <summary>
		/// Attacker details occupy fields 7 to 12. All are optional, with ints defaulting to 0 and
		/// strings to the empty string, so an entry may carry none of them.
		/// </summary>
		private int _attackerRoleId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackerRoleId
		{
			get { return _attackerRoleId; }
			set { _attackerRoleId = value; }
		}
		/// <summary>
		/// Initialized to the empty string, which equals its DefaultValue, so the property is not
		/// null after construction and an empty name is not written.
		/// </summary>
		private string _attackerRoleName = @"";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackerRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string attackerRoleName
		{
			get { return _attackerRoleName; }
			set { _attackerRoleName = value; }
		}
		private int _attackerCampId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackerCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackerCampId
		{
			get { return _attackerCampId; }
			set { _attackerCampId = value; }
		}
		private string _attackerAvatar = @"";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attackerAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string attackerAvatar
		{
			get { return _attackerAvatar; }
			set { _attackerAvatar = value; }
		}
		private int _attackerGeneralDegree = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attackerGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackerGeneralDegree
		{
			get { return _attackerGeneralDegree; }
			set { _attackerGeneralDegree = value; }
		}
		private int _attackerRoleGrade = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attackerRoleGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attackerRoleGrade
		{
			get { return _attackerRoleGrade; }
			set { _attackerRoleGrade = value; }
		}
		/// <summary>
		/// Reward fields start at 13. Numbers 13 to 15 still fit one-byte tags; for example, 13
		/// shifted left by three is 104, giving tag byte 0x68.
		/// </summary>
		private int _rewardGold = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardGold
		{
			get { return _rewardGold; }
			set { _rewardGold = value; }
		}
		private int _rewardOil = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardOil
		{
			get { return _rewardOil; }
			set { _rewardOil = value; }
		}
		private int _rewardStone = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rewardStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardStone
		{
			get { return _rewardStone; }
			set { _rewardStone = value; }
		}
		/// <summary>
		/// Field 16 is the first here that needs a two-byte tag. 16 shifted left by three is 128,
		/// which as a varint becomes 0x80 0x01, so each nonzero iron reward costs one extra byte.
		/// </summary>
		private int _rewardIron = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rewardIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardIron
		{
			get { return _rewardIron; }
			set { _rewardIron = value; }
		}
		/// <summary>
		/// isRevanche (17) and isOnline (18) are written only when true. Each then takes three
		/// bytes: a two-byte tag, such as 0x88 0x01 for 17 or 0x90 0x01 for 18, plus one value
		/// byte.
		/// </summary>
		private bool _isRevanche = default(bool);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isRevanche", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isRevanche
		{
			get { return _isRevanche; }
			set { _isRevanche = value; }
		}
		private bool _isOnline = default(bool);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isOnline
		{
			get { return _isOnline; }
			set { _isOnline = value; }
		}

		/// <summary>
		/// Kind of a log entry in the client's battle log; Info marks a zone battle entry, so that
		/// it differs from a mine battle entry, which keeps 0.
		/// </summary>
		public enum ZoneBattleLogType
		{
			/// <summary>
			/// The enum is a nested type, not a member field, so it adds nothing to the serialized
			/// entry.
			/// </summary>
			Info = 1
		}

		/// <summary>
		/// Returning null means entries keep no unknown fields, so fields added by a newer writer
		/// are lost if an entry is read and then re-serialized here.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_Log_Res")]
	public partial class Zone_Battle_Log_Res : global::ProtoBuf.IExtensible
	{
		public Zone_Battle_Log_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Three separate repeated fields, 2, 3 and 4, each holding whole Zone_Battle_Info_Mes
		/// entries as length-delimited sub-messages. If one entry object is added to more than one
		/// list, it is written once per list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> _attackedList = new global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes>();
		[global::ProtoBuf.ProtoMember(2, Name=@"attackedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> attackedList
		{
			get { return _attackedList; }
		}
		/// <summary>
		/// Like attackedList, it is created once and read-only, so deserializing appends; clear it
		/// before reusing a reply instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> _revancheSuccessList = new global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes>();
		[global::ProtoBuf.ProtoMember(3, Name=@"revancheSuccessList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> revancheSuccessList
		{
			get { return _revancheSuccessList; }
		}
		/// <summary>
		/// Same rules as the other two lists: it has no setter, is filled by appending, and writes
		/// nothing when empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> _revanchedList = new global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes>();
		[global::ProtoBuf.ProtoMember(4, Name=@"revanchedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Zone_Battle_Info_Mes> revanchedList
		{
			get { return _revanchedList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
