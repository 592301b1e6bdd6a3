/*
 * Encodes one required roleId as field 1 of a protobuf-net message, and writes it even when it is
 * 0.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Buff_List_Req")]
	public partial class Battle_Buff_List_Req : global::ProtoBuf.IExtensible {
		
		private int _roleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId {
			get { return _roleId; }
			set { _roleId = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
	
}
