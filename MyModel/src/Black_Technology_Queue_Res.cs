/*
 * A protobuf-net message returning a required errorCode, plus an optional technologyId (an int,
 * field 2) and an optional limitTime (a long, field 3).
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Black_Technology_Queue_Res")]
  public class Black_Technology_Queue_Res : global::ProtoBuf.IExtensible {
    public Black_Technology_Queue_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _technologyId = default(int);
    /// <summary>
    /// This field is optional with a default of 0: a technologyId of 0 is omitted on write, and a
    /// missing field reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int technologyId {
      get { return _technologyId; }
      set { _technologyId = value; }
    }

    private long _limitTime = default(long);
    /// <summary>
    /// limitTime is a 64-bit varint; a value such as 1,000,000 takes three bytes after its key,
    /// while 0 is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long limitTime {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
