/*
 * Holds one faction icon record as a protobuf-net message with four fields: an integer ID, two
 * strings and an integer cost. Each public property is tied to a fixed wire tag by its attribute.
 * The serializer builds the object through the empty constructor and fills it through the setters.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionIcon")]
  public class DicFactionIcon : global::ProtoBuf.IExtensible {
    private int _factionIconID;
    private string _iconName;
    private string _iconRes;
    private int _iconCost;
    public DicFactionIcon() {
    }

    /// <summary>
    /// Binary data is matched to properties by tag number, not by property name. Renaming the
    /// property is harmless, but changing the tag breaks reading of existing data. IsRequired makes
    /// the field be written even when it holds 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"factionIconID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int factionIconID {
      get { return _factionIconID; }
      set { _factionIconID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"iconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconName {
      get { return _iconName; }
      set { _iconName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"iconRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconRes {
      get { return _iconRes; }
      set { _iconRes = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"iconCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int iconCost {
      get { return _iconCost; }
      set { _iconCost = value; }
    }

    /// <summary>
    /// Returning null gives the serializer nowhere to keep fields it does not recognise, so such
    /// fields are not carried along.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
