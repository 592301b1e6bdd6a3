/*
 * Holds six required int members, numbered 1 to 6, as a protobuf-net message; every one is
 * varint-encoded, including Introduction and describe, which hold ints rather than text.
 */
using System;
namespace rennotia {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicStop")]
  [global::System.Serializable]
  public class DicStop : global::ProtoBuf.IExtensible {
    private int _copyID;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyID {
      get { return _copyID; }
      set { _copyID = value; }
    }
    private int _tpyeID;
    /// <summary>
    /// The member is spelled tpyeID in both the property and the contract Name; the wire identifies
    /// it only by number 2, so renaming the property leaves stored bytes readable, while the Name
    /// string is what appears in any schema built from this class.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"tpyeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tpyeID {
      get { return _tpyeID; }
      set { _tpyeID = value; }
    }
    private int _battleUnitID;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleUnitID {
      get { return _battleUnitID; }
      set { _battleUnitID = value; }
    }
    private int _availableTactics;
    /// <summary>
    /// availableTactics is an int here, while DicResourceMineType declares a member of the same
    /// name as a string, so values cannot be copied between the two without conversion.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"availableTactics", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int availableTactics {
      get { return _availableTactics; }
      set { _availableTactics = value; }
    }
    private int _Introduction;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"Introduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Introduction {
      get { return _Introduction; }
      set { _Introduction = value; }
    }
    private int _describe;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"describe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int describe {
      get { return _describe; }
      set { _describe = value; }
    }
    /// <summary>
    /// Returns null for any createIfMissing, so no extension object is kept.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
