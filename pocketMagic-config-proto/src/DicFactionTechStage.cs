/*
 * Pairs a tech stage number with a frontLevel integer, under tags 1 and 2. Both are required and
 * written as plain varints.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionTechStage")]
  public class DicFactionTechStage : global::ProtoBuf.IExtensible {
    private int _stage;
    private int _frontLevel;
    public DicFactionTechStage() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage {
      get { return _stage; }
      set { _stage = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"frontLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frontLevel {
      get { return _frontLevel; }
      set { _frontLevel = value; }
    }
    /// <summary>
    /// Null means no storage for unknown fields.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
