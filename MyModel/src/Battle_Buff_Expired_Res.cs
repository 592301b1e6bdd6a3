/*
 * Holds only a required errorCode on field 1 of a protobuf-net reply; with TwosComplement, a
 * negative code is encoded as a ten-byte varint.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Buff_Expired_Res")]
	public partial class Battle_Buff_Expired_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
	
}
