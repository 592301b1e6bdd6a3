/*
 * Returns an errorCode on field 1 together with a repeated list of Battle_Elite_Info entries on
 * field 2, each written as its own length-prefixed record.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_List_Res")]
	public partial class Battle_Elite_List_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// The list is readonly and getter-only, so callers add to it rather than replace it, and
		/// deserialization appends into it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Elite_Info> _eliteInfo = new global::System.Collections.Generic.List<Battle_Elite_Info>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"eliteInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Elite_Info> eliteInfo {
			get { return _eliteInfo; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
