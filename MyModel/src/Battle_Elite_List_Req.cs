/*
 * Declares a protobuf-net message with no fields, so an instance serializes to an empty byte
 * sequence.
 */
namespace rennotia {
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_List_Req")]
	public partial class Battle_Elite_List_Req : global::ProtoBuf.IExtensible {
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
