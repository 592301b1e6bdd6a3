/*
 * A protobuf-net message returning a required errorCode and a repeated list of the nested
 * Fighter_Info type, each of which holds a required name and unitId.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Fighter_Info_Res")]
  public class Boss_Fighter_Info_Res : global::ProtoBuf.IExtensible {
    public Boss_Fighter_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// The list is never null and never replaced; merging into an existing instance keeps its
    /// earlier entries and adds the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Fighter_Info> _fighter = new global::System.Collections.Generic.List<Fighter_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"fighter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Fighter_Info> fighter {
      get { return _fighter; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  
    /// <summary>
    /// Because this type is nested, its full name is Boss_Fighter_Info_Res.Fighter_Info; each
    /// element goes onto the wire as a length-prefixed submessage under tag 2 of the outer message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fighter_Info")]
    public class Fighter_Info : global::ProtoBuf.IExtensible {
      public Fighter_Info() {}
      
      private string _name;
      /// <summary>
      /// This field is required but not initialised, so name stays null until it is set or read.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name {
        get { return _name; }
        set { _name = value; }
      }

      private int _unitId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int unitId {
        get { return _unitId; }
        set { _unitId = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    
  }
  
}
