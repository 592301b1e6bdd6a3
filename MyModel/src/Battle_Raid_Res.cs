/*
 * Returns an errorCode plus a repeated list of Battle_Reward messages on field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Raid_Res")]
	public partial class Battle_Raid_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// Each reward is a separate length-prefixed field 2 record written in list order. A reader
		/// receives them in that same order and appends them to this readonly list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Reward> _reward = new global::System.Collections.Generic.List<Battle_Reward>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Reward> reward {
			get { return _reward; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
