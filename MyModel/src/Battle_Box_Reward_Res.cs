/*
 * Carries a single signed 32-bit errorCode as a protobuf-net message on field 1; IsRequired makes
 * protobuf-net write it even when the code is 0.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Box_Reward_Res")]
	public partial class Battle_Box_Reward_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
