/*
 * Pairs a remainsId and a level with an effectValue, each held in a required integer field.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionRemainsLevel")]
  public class DicFactionRemainsLevel : global::ProtoBuf.IExtensible {
    private int _remainsId;
    private int _level;
    private int _effectValue;
    public DicFactionRemainsLevel() {
    }

    /// <summary>
    /// The spelling remainsId differs from remainsID in DicFactionRemains. Each class's Name
    /// attribute fixes its own label, so the two stay distinct. Binary matching still uses only the
    /// tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"remainsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsId {
      get { return _remainsId; }
      set { _remainsId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effectValue {
      get { return _effectValue; }
      set { _effectValue = value; }
    }

    /// <summary>
    /// Returns null, so there is no store for unrecognised fields.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
