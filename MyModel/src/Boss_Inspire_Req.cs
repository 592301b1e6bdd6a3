/*
 * A protobuf-net message with a single required field, type, which holds the nested Type enum.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Inspire_Req")]
  public class Boss_Inspire_Req : global::ProtoBuf.IExtensible {
    public Boss_Inspire_Req() {}

    /// <summary>
    /// A new instance holds 0, which matches neither USE_GOLD (1) nor USE_DIAMOND (2), so type must
    /// be set before the message is sent.
    /// </summary>
    private Type _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Type type {
      get { return _type; }
      set { _type = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }

    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type {
            
      [global::ProtoBuf.ProtoEnum(Name=@"USE_GOLD", Value=1)]
      USE_GOLD = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"USE_DIAMOND", Value=2)]
      USE_DIAMOND = 2
    }
  
  }
  
}
