/*
 * Carries a single required battleId on field 1 of a protobuf-net request, always written even
 * when it is 0.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Refresh_Info_Req")]
	public partial class Battle_Refresh_Info_Req : global::ProtoBuf.IExtensible {
		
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
