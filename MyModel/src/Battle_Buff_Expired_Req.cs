/*
 * Pairs a roleId with a BattlBuffEnum type as protobuf-net fields 1 and 2; both are required, so
 * both are written even when they hold 0.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Buff_Expired_Req")]
	public partial class Battle_Buff_Expired_Req : global::ProtoBuf.IExtensible {
		
		private int _roleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId {
			get { return _roleId; }
			set { _roleId = value; }
		}
  
		private BattlBuffEnum _type;
		/// <summary>
		/// The enum goes on the wire as a plain varint of its underlying integer value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public BattlBuffEnum type {
			get { return _type; }
			set { _type = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
	
}
