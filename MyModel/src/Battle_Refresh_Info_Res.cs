/*
 * Replies with a required errorCode and an optional Vip_Refresh sub-message named info, on fields
 * 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Refresh_Info_Res")]
	public partial class Battle_Refresh_Info_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// info is written only when it is not null, as a length-prefixed embedded message. After
		/// reading it stays null if the sender left it out, so callers should check it before use.
		/// </summary>
		private Vip_Refresh _info;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public Vip_Refresh info {
			get { return _info; }
			set { _info = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
