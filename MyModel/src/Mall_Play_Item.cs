/*
 * Defines a protobuf-net message for one shop entry: a slot index, an item id and count, a price,
 * a ResourceEnum value and a bought flag. Every member is required, so each one is written even
 * when it is 0 or false, and the file declares no DefaultValue attributes.
 */
using System;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mall_Play_Item")]
  public class Mall_Play_Item : global::ProtoBuf.IExtensible
  {
    public Mall_Play_Item() {}
    
    private int _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _price;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private ResourceEnum _resource;
    /// <summary>
    /// The ResourceEnum value is sent as an integer on the wire. The numbers behind its members
    /// must stay fixed for previously written data to read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ResourceEnum resource
    {
      get { return _resource; }
      set { _resource = value; }
    }
    private bool _isBuy;
    /// <summary>
    /// Because isBuy is required, false is still written. A reader therefore sees an explicit false
    /// rather than an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isBuy
    {
      get { return _isBuy; }
      set { _isBuy = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
