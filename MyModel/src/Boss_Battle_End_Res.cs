/*
 * A protobuf-net message with a required errorCode at field 1 and an optional reward string at
 * field 2.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Battle_End_Res")]
  public class Boss_Battle_End_Res : global::ProtoBuf.IExtensible {
    public Boss_Battle_End_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// The field starts as the empty string rather than null, which also matches its DefaultValue,
    /// so an unset reward is skipped on write and a missing one reads back as empty.
    /// </summary>
    private string _reward = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
