/*
 * A protobuf-net message returning a required errorCode and a repeated list of nested Boss_Info
 * entries. Each Boss_Info carries a Boss_Mark enum (itself nested in Boss_Info), health and
 * healthLimit as longs, an isInvincible flag, and the optional fields lastAttack and
 * lastAttackName.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Health_Info_Res")]
  public class Boss_Health_Info_Res : global::ProtoBuf.IExtensible {
    public Boss_Health_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// The list is get-only and readonly, so it exists from construction; entries keep their wire
    /// order, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Boss_Info> _boss = new global::System.Collections.Generic.List<Boss_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Boss_Info> boss {
      get { return _boss; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Boss_Info")]
  public class Boss_Info : global::ProtoBuf.IExtensible {
    public Boss_Info() {}

    private Boss_Mark _mark;
    /// <summary>
    /// This required enum is sent as its numeric value, so MAIN, which is 0, is still written, as
    /// key 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Boss_Mark mark {
      get { return _mark; }
      set { _mark = value; }
    }

    private long _health;
    /// <summary>
    /// health is 64-bit and signed; because it is required, a health of 0 is still sent, and
    /// 1,000,000 takes three bytes after its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long health {
      get { return _health; }
      set { _health = value; }
    }

    private long _healthLimit;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"healthLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long healthLimit {
      get { return _healthLimit; }
      set { _healthLimit = value; }
    }

    private bool _isInvincible;
    /// <summary>
    /// This bool is required, so false is written explicitly rather than left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isInvincible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isInvincible {
      get { return _isInvincible; }
      set { _isInvincible = value; }
    }

    private int _lastAttack = default(int);
    /// <summary>
    /// This field is optional with a default of 0: a lastAttack of 0 is not written, and an absent
    /// field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastAttack {
      get { return _lastAttack; }
      set { _lastAttack = value; }
    }

    /// <summary>
    /// The field is initialised to the empty string, which matches its DefaultValue, so an unset
    /// name is skipped on write and reads back as empty rather than null.
    /// </summary>
    private string _lastAttackName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastAttackName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastAttackName {
      get { return _lastAttackName; }
      set { _lastAttackName = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }

    /// <summary>
    /// The enum has three members numbered 0 to 2; since MAIN is 0, a new Boss_Info defaults to
    /// MAIN.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Boss_Mark")]
    public enum Boss_Mark {
            
      [global::ProtoBuf.ProtoEnum(Name=@"MAIN", Value=0)]
      MAIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LEFT", Value=1)]
      LEFT = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RIGHT", Value=2)]
      RIGHT = 2
    }
  
  }

  }
  
}
