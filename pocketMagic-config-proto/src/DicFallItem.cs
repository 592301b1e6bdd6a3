/*
 * Describes one fall entry as a protobuf-net message with seven required integer fields. The
 * fields are its own fallID, the groupID it belongs to, fallType, itemID, weight, fallNum and
 * itemLevel. The object is a mutable holder the serializer fills through its setters.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFallItem")]
  public class DicFallItem : global::ProtoBuf.IExtensible {
    private int _fallID;
    private int _groupID;
    private int _fallType;
    private int _itemID;
    private int _weight;
    private int _fallNum;
    private int _itemLevel;
    public DicFallItem() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fallID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fallID {
      get { return _fallID; }
      set { _fallID = value; }
    }
    /// <summary>
    /// groupID shares its name and type with DicFallGroup.groupID. Nothing here checks that the
    /// group exists, so a row can name a group with no matching record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupID {
      get { return _groupID; }
      set { _groupID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fallType {
      get { return _fallType; }
      set { _fallType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemID {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// weight, fallNum and itemLevel are stored exactly as given, with no range check. Zero or
    /// negative values are kept, and a negative one costs 10 bytes on the wire under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int weight {
      get { return _weight; }
      set { _weight = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"fallNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fallNum {
      get { return _fallNum; }
      set { _fallNum = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"itemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemLevel {
      get { return _itemLevel; }
      set { _itemLevel = value; }
    }
    /// <summary>
    /// No extension store is provided, so unrecognised tags are not kept.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
