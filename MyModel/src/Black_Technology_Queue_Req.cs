/*
 * A protobuf-net request message with no fields, so it serializes to zero bytes and every instance
 * reads back the same.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Queue_Req")]
  public class Black_Technology_Queue_Req : global::ProtoBuf.IExtensible {
    public Black_Technology_Queue_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
