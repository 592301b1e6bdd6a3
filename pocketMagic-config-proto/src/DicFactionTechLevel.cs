/*
 * Holds one level row for a faction technology: techId and techlevel, with the effectValue and
 * needExp that go with that level. All four fields are required integers under tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionTechLevel")]
  public class DicFactionTechLevel : global::ProtoBuf.IExtensible {
    private int _techId;
    /// <summary>
    /// techlevel keeps its lowercase wire Name. Renaming the property is harmless because reading
    /// goes by tag 2.
    /// </summary>
    private int _techlevel;
    private int _effectValue;
    private int _needExp;
    public DicFactionTechLevel() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"techId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techId {
      get { return _techId; }
      set { _techId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"techlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techlevel {
      get { return _techlevel; }
      set { _techlevel = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectValue {
      get { return _effectValue; }
      set { _effectValue = value; }
    }
    /// <summary>
    /// needExp is a plain int with no minimum enforced. A zero or negative value passes through
    /// serialization unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needExp {
      get { return _needExp; }
      set { _needExp = value; }
    }
    /// <summary>
    /// Unknown fields are not retained because this returns null.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
