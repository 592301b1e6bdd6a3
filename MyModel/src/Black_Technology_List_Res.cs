/*
 * A protobuf-net message returning a required errorCode at field 1 plus two repeated lists:
 * Black_Technology_Info entries at field 2 and Item entries at field 3.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_List_Res")]
  public class Black_Technology_List_Res : global::ProtoBuf.IExtensible {
    public Black_Technology_List_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// This get-only list is backed by a readonly field, so it is never null; deserializing adds
    /// each incoming entry in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Black_Technology_Info> _techInfo = new global::System.Collections.Generic.List<Black_Technology_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"techInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Black_Technology_Info> techInfo {
      get { return _techInfo; }
    }
  
    /// <summary>
    /// This list follows the same pattern as techInfo; entries are matched by tag 3, so they land
    /// in this list even if they are interleaved with tag-2 entries on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item> _item = new global::System.Collections.Generic.List<Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item> item {
      get { return _item; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
