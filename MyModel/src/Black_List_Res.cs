/*
 * A protobuf-net message holding an int errorCode as field 1 and an ordered list of
 * Blacklist_Role_Res entries as field 2.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_List_Res")]
  public class Black_List_Res : global::ProtoBuf.IExtensible {
    public Black_List_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// This field is required, so errorCode is written even when it is 0; a negative value is
    /// encoded as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// The list is created once and never replaced; deserializing appends entries to it, and an
    /// empty list writes nothing to the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Blacklist_Role_Res> _blackListRes = new global::System.Collections.Generic.List<Blacklist_Role_Res>();
    [global::ProtoBuf.ProtoMember(2, Name=@"blackListRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Blacklist_Role_Res> blackListRes {
      get { return _blackListRes; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
