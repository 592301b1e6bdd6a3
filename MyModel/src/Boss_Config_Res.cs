/*
 * A protobuf-net message returning a required errorCode and three optional ints (fightTime,
 * readyTime and endTime) at fields 2 to 4, each defaulting to 0.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Config_Res")]
  public class Boss_Config_Res : global::ProtoBuf.IExtensible {
    public Boss_Config_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _fightTime = default(int);
    /// <summary>
    /// Like the other two time fields, a fightTime of 0 is not written, and when the field is
    /// absent on read the property keeps its value of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightTime {
      get { return _fightTime; }
      set { _fightTime = value; }
    }

    private int _readyTime = default(int);
    /// <summary>
    /// The code does not give units for these ints; they travel as raw varints, so 60 takes one
    /// byte and 3600 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"readyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int readyTime {
      get { return _readyTime; }
      set { _readyTime = value; }
    }

    private int _endTime = default(int);
    /// <summary>
    /// endTime is an int rather than a long, so its largest value is 2,147,483,647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
