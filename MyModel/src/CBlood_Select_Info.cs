/*
 * Groups units into an indexed set of choices. The outer message holds a required index and a
 * repeated list of CBlood_Select_Son entries, and each of those holds a required id and its own
 * repeated list of CBlood_Unit_Info. Both lists are readonly and filled by protobuf-net through
 * Add, so they are never null.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CBlood_Select_Info")]
  public partial class CBlood_Select_Info : global::ProtoBuf.IExtensible
  {
    public CBlood_Select_Info() {}
    
    private int _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// sonList at tag 2 writes one length-prefixed message per entry; reading into an instance that
    /// already has entries appends to them, and duplicates are kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.CBlood_Select_Info.CBlood_Select_Son> _sonList = new global::System.Collections.Generic.List<rennotia.CBlood_Select_Info.CBlood_Select_Son>();
    [global::ProtoBuf.ProtoMember(2, Name=@"sonList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.CBlood_Select_Info.CBlood_Select_Son> sonList
    {
      get { return _sonList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CBlood_Select_Son")]
    public partial class CBlood_Select_Son : global::ProtoBuf.IExtensible
    {
      public CBlood_Select_Son() {}

      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// An empty unit list writes nothing, so a son with no units reads back with an empty list,
      /// not null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<rennotia.CBlood_Unit_Info> _unit = new global::System.Collections.Generic.List<rennotia.CBlood_Unit_Info>();
      [global::ProtoBuf.ProtoMember(2, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<rennotia.CBlood_Unit_Info> unit
      {
        get { return _unit; }
      }

      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return null;
      }
    }

  }
}
