/*
 * Sends one required battleId on field 1; protobuf-net writes it unconditionally, so a 0 is still
 * transmitted.
 */
using System;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Refresh_Req")]
	public partial class Battle_Refresh_Req : global::ProtoBuf.IExtensible {
		
		private int _battleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleId {
			get { return _battleId; }
			set { _battleId = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
