/*
 * Defines two protobuf-net messages. Battle_Res is one battle entry with a required battleID and
 * requireRoleLevel plus optional int battleName and battleDes. Battle_List_Res is a reply holding
 * an errorCode, a repeated list of Battle_Res entries and an optional currentBattle. Each
 * Battle_Res in the list is written as its own length-prefixed field 2 record inside the reply,
 * and optional ints are omitted when they are 0 and read back as 0 when absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Res")]
	public partial class Battle_Res : global::ProtoBuf.IExtensible {
		
		private int _battleID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleID {
			get { return _battleID; }
			set { _battleID = value; }
		}
  
		private int _requireRoleLevel;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"requireRoleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requireRoleLevel {
			get { return _requireRoleLevel; }
			set { _requireRoleLevel = value; }
		}
		
		/// <summary>
		/// battleName is an int carried as a varint like any other number. Its default(int)
		/// initializer equals its DefaultValue, so an omitted field and a freshly built instance
		/// agree.
		/// </summary>
		private int _battleName = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"battleName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleName {
			get { return _battleName; }
			set { _battleName = value; }
		}
		
		private int _battleDes = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"battleDes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleDes {
			get { return _battleDes; }
			set { _battleDes = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_List_Res")]
	public partial class Battle_List_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// The reply's battleRes list has no setter, so entries are added to this instance, and
		/// deserialization appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Res> _battleRes = new global::System.Collections.Generic.List<Battle_Res>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"battleRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Res> battleRes {
			get { return _battleRes; }
		}
		
		/// <summary>
		/// A currentBattle of 0 is never sent, so a reader cannot tell 0 from an absent value.
		/// </summary>
		private int _currentBattle = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"currentBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int currentBattle {
			get { return _currentBattle; }
			set { _currentBattle = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
	
}
