/*
 * Defines protobuf-net message contracts for faction features, with each class turning private
 * fields into numbered ProtoMember tags, which are the only field identity carried on the wire.
 * Most types come in Req/Res pairs, and every Res type here puts an int errorCode at tag 1,
 * followed by any result data. Records such as Help_Info, Invite_Info and Faction_Base are nested
 * inside other messages as length-delimited fields. Repeated fields are get-only lists created
 * when the object is built, so deserialization adds to the existing list instead of replacing it.
 * Renaming a C# property is harmless, but changing a tag number, type or DataFormat breaks
 * compatibility with the peer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace rennotia
{
	/// <summary>
	/// The ProtoContract Name identifies the message in generated schemas, but the binary encoding
	/// carries only tag numbers and wire types, never this name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Faction_Get_All_Faction_Req")]
	public class Faction_Get_All_Faction_Req : IExtensible
	{
		private string _factionName;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds its default
		/// value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"factionName", DataFormat = DataFormat.Default)]
		public string factionName
		{
			get { return _factionName;}
			set { _factionName = value;}
		}
		/// <summary>
		/// The initializer must match the DefaultValue below: the field is skipped when it equals
		/// that default, and a reader that never sees it keeps the initializer's value.
		/// </summary>
		private bool _isRandom = false;
		/// <summary>
		/// Optional with default false, so false is not written at all and only true costs bytes on
		/// the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"isRandom", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool isRandom
		{
			get { return _isRandom;}
			set { _isRandom = value;}
		}
		/// <summary>
		/// Returning null means no extension storage, so fields with unknown tags are not kept for
		/// re-serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Get_All_Faction_Res")]
	public class Faction_Get_All_Faction_Res : IExtensible
	{
		private int _errorCode;
		/// <summary>
		/// TwosComplement is a plain varint: errorCode 0 encodes as tag byte 0x08 ((1 &lt;&lt; 3) |
		/// 0) then 0x00, while a negative code such as -1 is sign-extended to 64 bits and takes ten
		/// bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		/// <summary>
		/// Readonly with no setter: the deserializer adds each incoming element to this list, and
		/// an absent field leaves it empty rather than null.
		/// </summary>
		private readonly List<Faction> _factionByCombat = new List<Faction>();
		[ProtoMember(2, Name=@"factionByCombat", DataFormat = DataFormat.Default)]
		public List<Faction> factionByCombat
		{
			get { return _factionByCombat;}
		}
		
		private readonly List<int> _factionId = new List<int>();
		/// <summary>
		/// No IsPacked is set, so each int gets its own tag byte 0x18 ((3 &lt;&lt; 3) | 0); a list
		/// [5, 7] encodes as 18 05 18 07.
		/// </summary>
		[ProtoMember(3, Name=@"factionId", DataFormat = DataFormat.TwosComplement)]
		public List<int> factionId
		{
			get { return _factionId;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Get_All_Member_Req")]
	public class Faction_Get_All_Member_Req : IExtensible
	{
		/// <summary>
		/// Required, so a factionId of 0 is still written explicitly.
		/// </summary>
		private int _factionId;
		[ProtoMember(1, IsRequired = true, Name=@"factionId", DataFormat = DataFormat.TwosComplement)]
		public int factionId
		{
			get { return _factionId;}
			set { _factionId = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Get_All_Member_Res")]
	public class Faction_Get_All_Member_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		private readonly List<Faction_Member> _factionMember = new List<Faction_Member>();
		[ProtoMember(2, Name=@"factionMember", DataFormat = DataFormat.Default)]
		public List<Faction_Member> factionMember
		{
			get { return _factionMember;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	/// <summary>
	/// Has no members, so an instance serializes to zero bytes; the message type alone carries the
	/// request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Faction_Help_Info_Req")]
	public class Faction_Help_Info_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Info_Res")]
	public class Faction_Help_Info_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		/// <summary>
		/// Each Help_Info entry is written as its own length-delimited field with tag byte 0x12 ((2
		/// &lt;&lt; 3) | 2).
		/// </summary>
		private readonly List<Help_Info> _info = new List<Help_Info>();
		[ProtoMember(2, Name=@"info", DataFormat = DataFormat.Default)]
		public List<Help_Info> info
		{
			get { return _info;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	/// <summary>
	/// All nine fields are required, so a serialized entry always carries every one of them,
	/// including zero values and empty strings.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Help_Info")]
	public class Help_Info : IExtensible
	{
		/// <summary>
		/// The enum goes over the wire as a varint number, so the numeric values of Help_Enum
		/// members must stay stable, not just their names.
		/// </summary>
		private Help_Enum _helpType;
		[ProtoMember(1, IsRequired = true, Name=@"helpType", DataFormat = DataFormat.TwosComplement)]
		public Help_Enum helpType
		{
			get { return _helpType;}
			set { _helpType = value;}
		}
		private long _helpId;
		/// <summary>
		/// The long uses the same varint encoding as the int fields, so values that fit in an int
		/// produce identical bytes whether the field is declared as int or long.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"helpId", DataFormat = DataFormat.TwosComplement)]
		public long helpId
		{
			get { return _helpId;}
			set { _helpId = value;}
		}
		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level;}
			set { _level = value;}
		}
		private int _helpNum;
		[ProtoMember(4, IsRequired = true, Name=@"helpNum", DataFormat = DataFormat.TwosComplement)]
		public int helpNum
		{
			get { return _helpNum;}
			set { _helpNum = value;}
		}
		private int _helpLimit;
		[ProtoMember(5, IsRequired = true, Name=@"helpLimit", DataFormat = DataFormat.TwosComplement)]
		public int helpLimit
		{
			get { return _helpLimit;}
			set { _helpLimit = value;}
		}
		private string _name;
		/// <summary>
		/// Strings are written as UTF-8 bytes prefixed by their byte length, so a non-ASCII name
		/// takes more bytes than it has characters.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		private string _avatar;
		[ProtoMember(7, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
		public string avatar
		{
			get { return _avatar;}
			set { _avatar = value;}
		}
		private int _valueId;
		[ProtoMember(8, IsRequired = true, Name=@"valueId", DataFormat = DataFormat.TwosComplement)]
		public int valueId
		{
			get { return _valueId;}
			set { _valueId = value;}
		}
		private int _roleId;
		[ProtoMember(9, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId;}
			set { _roleId = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Other_Req")]
	public class Faction_Help_Other_Req : IExtensible
	{
		/// <summary>
		/// Optional with default 0: a helpid of 0 is not written, and the reader's field keeps its
		/// zero initial value.
		/// </summary>
		private int _helpid;
		[ProtoMember(1, IsRequired = false, Name=@"helpid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int helpid
		{
			get { return _helpid;}
			set { _helpid = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Other_Res")]
	public class Faction_Help_Other_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Req")]
	public class Faction_Help_Req : IExtensible
	{
		private Help_Enum _helpType;
		/// <summary>
		/// Tags 1 and 2 have the same types and formats as the first two fields of
		/// Faction_Help_Send, so their bytes decode the same way in either class.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"helpType", DataFormat = DataFormat.TwosComplement)]
		public Help_Enum helpType
		{
			get { return _helpType;}
			set { _helpType = value;}
		}
		private int _valueid;
		[ProtoMember(2, IsRequired = true, Name=@"valueid", DataFormat = DataFormat.TwosComplement)]
		public int valueid
		{
			get { return _valueid;}
			set { _valueid = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Res")]
	public class Faction_Help_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Help_Send")]
	public class Faction_Help_Send : IExtensible
	{
		private Help_Enum _helpType;
		[ProtoMember(1, IsRequired = true, Name=@"helpType", DataFormat = DataFormat.TwosComplement)]
		public Help_Enum helpType
		{
			get { return _helpType;}
			set { _helpType = value;}
		}
		private int _valueid;
		[ProtoMember(2, IsRequired = true, Name=@"valueid", DataFormat = DataFormat.TwosComplement)]
		public int valueid
		{
			get { return _valueid;}
			set { _valueid = value;}
		}
		/// <summary>
		/// Tag 3 is the only field Faction_Help_Send has beyond the request layout, and it is a
		/// required string.
		/// </summary>
		private string _helper;
		[ProtoMember(3, IsRequired = true, Name=@"helper", DataFormat = DataFormat.Default)]
		public string helper
		{
			get { return _helper;}
			set { _helper = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	/// <summary>
	/// Another member-less request, so it serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Faction_Invite_List_Req")]
	public class Faction_Invite_List_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_List_Res")]
	public class Faction_Invite_List_Res : IExtensible
	{
		/// <summary>
		/// Nested contract: other code refers to it as Faction_Invite_List_Res.Invite_Info, and its
		/// tag numbers restart at 1 independently of the outer message.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Invite_Info")]
		public class Invite_Info : IExtensible
		{
			private int _level;
			[ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
			public int level
			{
				get { return _level;}
				set { _level = value;}
			}
			private int _fight;
			/// <summary>
			/// Required int, so even a fight value of 0 is written as two bytes, 0x10 then 0x00.
			/// </summary>
			[ProtoMember(2, IsRequired = true, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
			public int fight
			{
				get { return _fight;}
				set { _fight = value;}
			}
			private string _name;
			[ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
			public string name
			{
				get { return _name;}
				set { _name = value;}
			}
			private string _avatar;
			[ProtoMember(4, IsRequired = true, Name=@"avatar", DataFormat = DataFormat.Default)]
			public string avatar
			{
				get { return _avatar;}
				set { _avatar = value;}
			}
			private int _roleId;
			[ProtoMember(5, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
			public int roleId
			{
				get { return _roleId;}
				set { _roleId = value;}
			}
			private int _vipLevel;
			/// <summary>
			/// Required, so vipLevel is always present in each Invite_Info entry on the wire.
			/// </summary>
			[ProtoMember(6, IsRequired = true, Name=@"vipLevel", DataFormat = DataFormat.TwosComplement)]
			public int vipLevel
			{
				get { return _vipLevel;}
				set { _vipLevel = value;}
			}
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }
		}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		/// <summary>
		/// Get-only list filled element by element during deserialization; an empty list writes
		/// nothing for tag 2.
		/// </summary>
		private readonly List<Faction_Invite_List_Res.Invite_Info> _invite = new List<Faction_Invite_List_Res.Invite_Info>();
		[ProtoMember(2, Name=@"invite", DataFormat = DataFormat.Default)]
		public List<Faction_Invite_List_Res.Invite_Info> invite
		{
			get { return _invite;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_Req")]
	public class Faction_Invite_Req : IExtensible
	{
		private int _roleId;
		/// <summary>
		/// The roleId is required, so it is sent even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId;}
			set { _roleId = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_Res")]
	public class Faction_Invite_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_Result_Req")]
	public class Faction_Invite_Result_Req : IExtensible
	{
		private int _factionId;
		[ProtoMember(1, IsRequired = true, Name=@"factionId", DataFormat = DataFormat.TwosComplement)]
		public int factionId
		{
			get { return _factionId;}
			set { _factionId = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_Result_Res")]
	public class Faction_Invite_Result_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Invite_Send")]
	public class Faction_Invite_Send : IExtensible
	{
		private int _factionId;
		/// <summary>
		/// The factionId and factionName sit at tags 1 and 2, both required, so both always appear
		/// in the encoded message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"factionId", DataFormat = DataFormat.TwosComplement)]
		public int factionId
		{
			get { return _factionId;}
			set { _factionId = value;}
		}
		private string _factionName;
		[ProtoMember(2, IsRequired = true, Name=@"factionName", DataFormat = DataFormat.Default)]
		public string factionName
		{
			get { return _factionName;}
			set { _factionName = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Is_Approve_Req")]
	public class Faction_Is_Approve_Req : IExtensible
	{
		private int _roleId;
		[ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId;}
			set { _roleId = value;}
		}
		private bool _isAgree;
		/// <summary>
		/// A required bool is written even when false, as 0x10 0x00; true encodes as 0x10 0x01.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"isAgree", DataFormat = DataFormat.Default)]
		public bool isAgree
		{
			get { return _isAgree;}
			set { _isAgree = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Is_Approve_Res")]
	public class Faction_Is_Approve_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Join_Send")]
	public class Faction_Join_Send : IExtensible
	{
		private long _time;
		/// <summary>
		/// The time is a signed 64-bit varint; its unit and epoch are not fixed by this code.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
		public long time
		{
			get { return _time;}
			set { _time = value;}
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name;}
			set { _name = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Member_Info_Req")]
	public class Faction_Member_Info_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Member_Info_Res")]
	public class Faction_Member_Info_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		/// <summary>
		/// Optional and null by default: nothing is written when it is null, so after
		/// deserialization this property may be null and must be checked before use.
		/// </summary>
		private Faction_Member _factionMember = null;
		[ProtoMember(2, IsRequired = false, Name=@"factionMember", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Faction_Member factionMember
		{
			get { return _factionMember;}
			set { _factionMember = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	/// <summary>
	/// Every top-level field here is optional with a default, so a field left at its default is not
	/// sent and the receiver cannot tell an untouched field from one explicitly set to 0 or an
	/// empty string.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Faction_Modify_Req")]
	public class Faction_Modify_Req : IExtensible
	{
		[Serializable, ProtoContract(Name=@"Faction_Role_Name")]
		public class Faction_Role_Name : IExtensible
		{
			private int _factionRoleId;
			/// <summary>
			/// Each entry in roleName is a pair: this int id at tag 1 and the name string at tag 2,
			/// both required.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name=@"factionRoleId", DataFormat = DataFormat.TwosComplement)]
			public int factionRoleId
			{
				get { return _factionRoleId;}
				set { _factionRoleId = value;}
			}
			private string _factionRoleName;
			[ProtoMember(2, IsRequired = true, Name=@"factionRoleName", DataFormat = DataFormat.Default)]
			public string factionRoleName
			{
				get { return _factionRoleName;}
				set { _factionRoleName = value;}
			}
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }
		}
		
		/// <summary>
		/// When a Faction_Base is present, all four of its fields are sent, because each one is
		/// required.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Faction_Base")]
		public class Faction_Base : IExtensible
		{
			private int _factionType;
			[ProtoMember(1, IsRequired = true, Name=@"factionType", DataFormat = DataFormat.TwosComplement)]
			public int factionType
			{
				get { return _factionType;}
				set { _factionType = value;}
			}
			private int _campIDLimit;
			[ProtoMember(2, IsRequired = true, Name=@"campIDLimit", DataFormat = DataFormat.TwosComplement)]
			public int campIDLimit
			{
				get { return _campIDLimit;}
				set { _campIDLimit = value;}
			}
			private int _cambatLimit;
			/// <summary>
			/// Required int; the property name is used as it stands, and the wire only cares about
			/// tag 3 and its varint format.
			/// </summary>
			[ProtoMember(3, IsRequired = true, Name=@"cambatLimit", DataFormat = DataFormat.TwosComplement)]
			public int cambatLimit
			{
				get { return _cambatLimit;}
				set { _cambatLimit = value;}
			}
			private string _factionBulletin;
			/// <summary>
			/// A required string, written as a length-prefixed UTF-8 field at tag 4.
			/// </summary>
			[ProtoMember(4, IsRequired = true, Name=@"factionBulletin", DataFormat = DataFormat.Default)]
			public string factionBulletin
			{
				get { return _factionBulletin;}
				set { _factionBulletin = value;}
			}
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }
		}
		
		/// <summary>
		/// The explicit default(int) initializer matches the DefaultValue attribute, so an icon of
		/// 0 is neither sent nor distinguishable from an omitted one.
		/// </summary>
		private int _factionIcon = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"factionIcon", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int factionIcon
		{
			get { return _factionIcon;}
			set { _factionIcon = value;}
		}
		/// <summary>
		/// Starts as an empty string rather than null, matching DefaultValue(""), so an empty name
		/// is not written and an unset property reads back as "".
		/// </summary>
		private string _factionName = "";
		[ProtoMember(2, IsRequired = false, Name=@"factionName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string factionName
		{
			get { return _factionName;}
			set { _factionName = value;}
		}
		private Faction_Modify_Req.Faction_Base _base = null;
		[ProtoMember(3, IsRequired = false, Name=@"base", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Faction_Modify_Req.Faction_Base @base
		{
			get { return _base;}
			set { _base = value;}
		}
		/// <summary>
		/// The list of role-name pairs is get-only and may be empty, in which case tag 4 never
		/// appears in the output.
		/// </summary>
		private readonly List<Faction_Modify_Req.Faction_Role_Name> _roleName = new List<Faction_Modify_Req.Faction_Role_Name>();
		[ProtoMember(4, Name=@"roleName", DataFormat = DataFormat.Default)]
		public List<Faction_Modify_Req.Faction_Role_Name> roleName
		{
			get { return _roleName;}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Modify_Res")]
	public class Faction_Modify_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	/// <summary>
	/// No fields, so the request is fully described by its message type and encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Faction_Quit_Req")]
	public class Faction_Quit_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Quit_Res")]
	public class Faction_Quit_Res : IExtensible
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode;}
			set { _errorCode = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[Serializable, ProtoContract(Name=@"Faction_Tech_Info_Req")]
	public class Faction_Tech_Info_Req : IExtensible
	{
		private int _techId;
		/// <summary>
		/// The techId is a required int at tag 1, always written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"techId", DataFormat = DataFormat.TwosComplement)]
		public int techId
		{
			get { return _techId;}
			set { _techId = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
