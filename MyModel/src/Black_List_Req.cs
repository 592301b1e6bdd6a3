/*
 * An empty protobuf-net request message with no fields, so its serialized form is zero bytes long.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_List_Req")]
  public class Black_List_Req : global::ProtoBuf.IExtensible {
    public Black_List_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
