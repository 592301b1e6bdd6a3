/*
 * Describes one faction remains entry as a protobuf-net message with eight required fields, tagged
 * 1 through 8. Most fields are integers, including the name and description values. The icon is a
 * string and isUnlock is a bool. frontRemains and frontLevel are also integers. The object is a
 * mutable holder that the serializer fills through its setters after calling the empty
 * constructor.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionRemains")]
  public class DicFactionRemains : global::ProtoBuf.IExtensible {
    private int _remainsID;
    private int _remainsName;
    private string _icon;
    private int _remainsDesc;
    private int _effectType;
    private bool _isUnlock;
    private int _frontRemains;
    private int _frontLevel;
    public DicFactionRemains() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"remainsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsID {
      get { return _remainsID; }
      set { _remainsID = value; }
    }
    /// <summary>
    /// remainsName and remainsDesc are integers, unlike icon, so no text for them is stored in this
    /// record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"remainsName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsName {
      get { return _remainsName; }
      set { _remainsName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"remainsDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsDesc {
      get { return _remainsDesc; }
      set { _remainsDesc = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectType {
      get { return _effectType; }
      set { _effectType = value; }
    }
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Because of IsRequired, false is still written as two
    /// bytes: key 0x30 (tag 6 shifted left by 3, wire type 0) and then 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"isUnlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUnlock {
      get { return _isUnlock; }
      set { _isUnlock = value; }
    }
    /// <summary>
    /// frontRemains and frontLevel are plain integers. Nothing in this class checks that they name
    /// an existing remainsID or a reachable level.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"frontRemains", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frontRemains {
      get { return _frontRemains; }
      set { _frontRemains = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"frontLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frontLevel {
      get { return _frontLevel; }
      set { _frontLevel = value; }
    }

    /// <summary>
    /// With a null extension object, unknown fields read from the wire are not kept for later
    /// writing.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
