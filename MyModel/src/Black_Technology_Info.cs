/*
 * A protobuf-net message pairing a required techId at field 1 with an optional num at field 2;
 * instances of it fill Black_Technology_List_Res.techInfo.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Info")]
  public class Black_Technology_Info : global::ProtoBuf.IExtensible {
    public Black_Technology_Info() {}
    
    private int _techId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"techId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techId {
      get { return _techId; }
      set { _techId = value; }
    }

    private int _num = default(int);
    /// <summary>
    /// This field is optional with a default of 0: a num of 0 is left out on write, and an absent
    /// field reads back as 0, so the two cases cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num {
      get { return _num; }
      set { _num = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
