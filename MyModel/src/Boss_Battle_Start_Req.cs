/*
 * A protobuf-net message pairing a required isPrompt flag at field 1 with a repeated list of
 * Battle_Unit_Start_Mes entries at field 2.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Battle_Start_Req")]
  public class Boss_Battle_Start_Req : global::ProtoBuf.IExtensible {
    public Boss_Battle_Start_Req() {}
    
    private bool _isPrompt;
    /// <summary>
    /// This bool is required, so false is still sent, as key 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isPrompt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPrompt {
      get { return _isPrompt; }
      set { _isPrompt = value; }
    }
  
    /// <summary>
    /// The list is readonly and get-only, so it is never null; callers add entries to it, and their
    /// order is preserved on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit_Start_Mes> _battleUnit = new global::System.Collections.Generic.List<Battle_Unit_Start_Mes>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Start_Mes> battleUnit {
      get { return _battleUnit; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
