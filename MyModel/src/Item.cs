/*
 * Defines a two-field protobuf-net message that pairs an item id with a count. Both fields are
 * optional with a default of 0, so a zero id or count is left off the wire and reads back as 0. As
 * a result, an empty Item and a zero-valued one look the same.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
  public class Item : global::ProtoBuf.IExtensible
  {
    public Item() {}
    
    private int _itemId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
