/*
 * Declares a protobuf-net message of thirteen properties under tags 1 to 13. roleId is the one
 * required field, and the rest are optional scalars, strings, two 64-bit integers and a reference
 * to a rennotia.Faction object. Values equal to their DefaultValue are left off the wire, except
 * roleId, which is written every time.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"Faction_Member")]
	public class Faction_Member : global::ProtoBuf.IExtensible
	{
		
		public Faction_Member() {}
		
		/// <summary>
		/// roleId has no field initializer and no DefaultValue because it is required.
		/// </summary>
		private int _roleId;

		/// <summary>
		/// IsRequired = true makes protobuf-net write roleId on every serialization, even when it
		/// is 0, unlike the optional fields that follow.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId {
			get { return _roleId; }
			set { _roleId = value; }
		}
		private string _roleName = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		private int _roleDegree = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleDegree
		{
			get { return _roleDegree; }
			set { _roleDegree = value; }
		}

		private int _roleCombat = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleCombat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleCombat
		{
			get { return _roleCombat; }
			set { _roleCombat = value; }
		}

		private int _roleCampId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleCampId
		{
			get { return _roleCampId; }
			set { _roleCampId = value; }
		}

		private int _roleVip = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleVip
		{
			get { return _roleVip; }
			set { _roleVip = value; }
		}

		private int _factionRole = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"factionRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionRole
		{
			get { return _factionRole; }
			set { _factionRole = value; }
		}

		/// <summary>
		/// Both long fields use TwosComplement, so they are written as 64-bit varints. A value of 0
		/// is omitted, and large positive values take up to ten bytes.
		/// </summary>
		private long _addFactionTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"addFactionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long addFactionTime
		{
			get { return _addFactionTime; }
			set { _addFactionTime = value; }
		}

		private long _lastLoginTime = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastLoginTime
		{
			get { return _lastLoginTime; }
			set { _lastLoginTime = value; }
		}

		private int _factionContribution = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"factionContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionContribution
		{
			get { return _factionContribution; }
			set { _factionContribution = value; }
		}

		private string _avatar = @"";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string avatar
		{
			get { return _avatar; }
			set { _avatar = value; }
		}

		/// <summary>
		/// faction starts null, which matches its DefaultValue(null). Nothing is written for tag 12
		/// until it is set, and an absent tag 12 leaves it null after deserializing, so readers
		/// must check for null.
		/// </summary>
		private global::rennotia.Faction _faction = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::rennotia.Faction faction
		{
		    get { return _faction; }
		    set { _faction = value; }
		}

		/// <summary>
		/// isOnline left false is not written and cannot be told apart from an absent field.
		/// </summary>
		private bool _isOnline = default(bool);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isOnline
		{
			get { return _isOnline; }
			set { _isOnline = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object, so only the declared properties are kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
