/*
 * Declares the message classes that the serializer reads and writes, each marked as a protobuf-net
 * contract. Each member's `ProtoMember` number matches the field number used by the corresponding
 * `Read` and `Write` methods. `IsRequired = true` marks the members that are always written, while
 * optional ints and strings are omitted when they equal the value named in `DefaultValue`. Every
 * class implements `IExtensible`, so fields it does not declare are stored in a lazily created
 * extension object and written back out. Lists are read-only members initialised at construction,
 * which means the serializer always fills the existing list.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

namespace rennotia
{
	/// <summary>
	/// The contract attribute lets protobuf-net treat the class as a message. The field numbers
	/// below form the wire contract and must stay stable for data already written.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Sync_Tactics_Res : global::ProtoBuf.IExtensible
	{
		private int _errorCode;
		/// <summary>
		/// `IsRequired = true` makes `errorCode` be written even when it is 0. `TwosComplement`
		/// selects a plain varint, so a negative code takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This member is a 64-bit field, read and written as a varint, whose default is 0.
		/// </summary>
		private long _serverTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long serverTime
		{
			get { return _serverTime; }
			set { _serverTime = value; }
		}
		/// <summary>
		/// This field holds unknown fields captured during a read. It stays null until something
		/// needs it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation that delegates to
		/// `Extensible.GetExtensionObject`. That helper creates the store in the referenced field
		/// only when `createIfMissing` is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Sync_Tick_Notify_Res : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// `turnCount` is optional, so a value of 0 is left out of the output.
		/// </summary>
		private int _turnCount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"turnCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int turnCount
		{
			get { return _turnCount; }
			set { _turnCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The class has no declared members, so all of its data lives in extension storage.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Time_Req : global::ProtoBuf.IExtensible
	{
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Time_Res : global::ProtoBuf.IExtensible
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is created once, and the property has no setter. Deserialization therefore
		/// appends to this same instance, and callers clear it instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _time = new global::System.Collections.Generic.List<string>();
		/// <summary>
		/// No `IsRequired` is given and there is no `DefaultValue`. An empty list simply writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> time
		{
			get { return _time; }
		}
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Token_Info_Req : global::ProtoBuf.IExtensible
	{
	  private global::ProtoBuf.IExtension extensionObject;
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Token_Info_Res : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is the error code that is always sent, including 0.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// `tokenLeftTimes` is optional, so 0 is omitted on write and restored as 0 when absent.
		/// </summary>
		private int _tokenLeftTimes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tokenLeftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tokenLeftTimes
		{
			get { return _tokenLeftTimes; }
			set { _tokenLeftTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Turn_Command_Req : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The field starts as "", which is what `DefaultValue("")` names. A null or empty value is
		/// skipped on write, and a new instance reads back "" in that case.
		/// </summary>
		private string _commandStr = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"commandStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string commandStr
		{
			get { return _commandStr; }
			set { _commandStr = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Pvp_Turn_Command_Res : global::ProtoBuf.IExtensible
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Random_Name_Req : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// `roleID` and `sex` are both required, so both are always written, even when zero.
		/// </summary>
		private int _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}
		private int _sex;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Random_Name_Res : global::ProtoBuf.IExtensible
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The field starts as "", so a response without field 2 yields an empty name rather than
		/// null.
		/// </summary>
		private string _playerName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Ranking_Copy_Japan_Req : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// `roleId` is required and is written even when it is 0.
		/// </summary>
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Ranking_Copy_Japan_Res : global::ProtoBuf.IExtensible
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list of `Ranking_Value` entries is read-only and created with the object. Each
		/// decoded entry is appended as a new element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Ranking_Value> _players = new global::System.Collections.Generic.List<Ranking_Value>();
		[global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Ranking_Value> players
		{
			get { return _players; }
		}
		/// <summary>
		/// `rankNum` and `killNum` are optional ints that are omitted when zero.
		/// </summary>
		private int _rankNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankNum
		{
			get { return _rankNum; }
			set { _rankNum = value; }
		}
		private int _killNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int killNum
		{
			get { return _killNum; }
			set { _killNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class Ranking_Copy_Req : global::ProtoBuf.IExtensible
	{
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract()]
	public partial class Ranking_Copy_Res : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// `errorCode` is required, while the other scalar members of this class are optional and
		/// dropped when zero.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This read-only list of nested `Copy_Rank` entries always exists, so serialization never
		/// has to create it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Ranking_Copy_Res.Copy_Rank> _players = new global::System.Collections.Generic.List<Ranking_Copy_Res.Copy_Rank>();
		[global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Ranking_Copy_Res.Copy_Rank> players
		{
			get { return _players; }
		}
		private int _rankNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankNum
		{
			get { return _rankNum; }
			set { _rankNum = value; }
		}
		/// <summary>
		/// `star` is field 4, omitted on write when it is 0.
		/// </summary>
		private int _star;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		/// <summary>
		/// This is extension storage for fields not declared here, created on first use by the
		/// helper in `GetExtensionObject`.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
