/*
 * Holds one DicSkillType record as a protobuf-net message of eleven required members (four ints,
 * three strings and four floats), each kept in a private field behind a plain get/set property
 * that the serializer reads and writes by its ProtoMember field number. Numbers 1 to 11 fix the
 * wire layout, so renumbering a member makes data written earlier load into the wrong property.
 */
using System;
namespace rennotia {
  #region Messages

  /// <summary>
  /// ProtoContract Name sets the message name protobuf-net uses for this type in schemas, and
  /// Serializable also lets .NET binary serialization copy the private fields.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSkillType")]
  [global::System.Serializable]
  public class DicSkillType : global::ProtoBuf.IExtensible {
    private int _typeID;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two, but any
    /// negative value takes ten, because it is sign-extended to 64 bits before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int typeID {
      get { return _typeID; }
      // The setters store whatever they are given with no range check, so a negative coolDown or
      // baseValue is accepted and serialized like any other value.
      set { _typeID = value; }
    }
    private int _skillType;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"skillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillType {
      get { return _skillType; }
      set { _skillType = value; }
    }
    private string _skillIcon;
    /// <summary>
    /// Strings go out as a key, a varint byte length and the UTF-8 bytes; for field number 3 the
    /// key byte is (3 &lt;&lt; 3) | 2 = 0x1A.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"skillIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skillIcon {
      get { return _skillIcon; }
      set { _skillIcon = value; }
    }
    private string _typeDesc;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"typeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string typeDesc {
      get { return _typeDesc; }
      set { _typeDesc = value; }
    }
    private string _typename;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"typename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string typename {
      get { return _typename; }
      set { _typename = value; }
    }
    private int _coolDown;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"coolDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int coolDown {
      get { return _coolDown; }
      set { _coolDown = value; }
    }
    private int _baseValue;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"baseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int baseValue {
      get { return _baseValue; }
      set { _baseValue = value; }
    }
    private float _increase;
    /// <summary>
    /// FixedSize stores each float as four little-endian bytes under wire type 5, so the key for
    /// field 8 is (8 &lt;&lt; 3) | 5 = 0x45 and every value, 0f included because the member is
    /// required, costs five bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"increase", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase {
      get { return _increase; }
      set { _increase = value; }
    }
    private float _increase2;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"increase2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase2 {
      get { return _increase2; }
      set { _increase2 = value; }
    }
    private float _increase3;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"increase3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase3 {
      get { return _increase3; }
      set { _increase3 = value; }
    }
    private float _increase4;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"increase4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float increase4 {
      get { return _increase4; }
      set { _increase4 = value; }
    }
    /// <summary>
    /// The explicit interface method returns null whatever createIfMissing is, so the message
    /// carries no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
