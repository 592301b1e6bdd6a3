/*
 * Pairs an index with one nested CBlood_Unit_Info message; both members are required in the
 * protobuf-net contract.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CBlood_Cono_Info")]
  public partial class CBlood_Cono_Info : global::ProtoBuf.IExtensible
  {
    public CBlood_Cono_Info() {}
    
    private int _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// _unit has no initializer, so a new instance holds null here until unit is assigned; the
    /// nested message is written length-prefixed under tag 2.
    /// </summary>
    private rennotia.CBlood_Unit_Info _unit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public rennotia.CBlood_Unit_Info unit
    {
      get { return _unit; }
      set { _unit = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
  }

}
