/*
 * Maps a partId and a level to an exp value, each held in a required integer field under tags 1 to
 * 3.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionRemainsPartLevel")]
  public class DicFactionRemainsPartLevel : global::ProtoBuf.IExtensible {
    private int _partId;
    private int _level;
    private int _exp;
    public DicFactionRemainsPartLevel() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"partId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int partId {
      get { return _partId; }
      set { _partId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// exp is a plain int with no range check, so a negative or zero amount is stored as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }

    /// <summary>
    /// Null here means fields not listed above are not retained.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
