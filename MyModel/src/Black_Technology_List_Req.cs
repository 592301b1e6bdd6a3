/*
 * A protobuf-net request message with no fields; serializing it yields an empty payload of zero
 * bytes.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_List_Req")]
  public class Black_Technology_List_Req : global::ProtoBuf.IExtensible {
    public Black_Technology_List_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
