/*
 * Describes one part of a faction remains as a protobuf-net message with nine required fields. It
 * holds the part's own ID, the remainsID it carries and a position. It also holds an icon string,
 * an integer desc, and two resource/amount pairs. All fields but icon are integers sent as plain
 * varints. The serializer fills the object through the setters after the empty constructor.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionRemainsPart")]
  public class DicFactionRemainsPart : global::ProtoBuf.IExtensible {
    private int _partID;
    /// <summary>
    /// remainsID is only an integer copy of a key. Nothing here checks it against
    /// DicFactionRemains.
    /// </summary>
    private int _remainsID;
    /// <summary>
    /// pos is an unchecked integer, so any value, including a negative one, is stored as given.
    /// </summary>
    private int _pos;
    private string _icon;
    private int _desc;
    /// <summary>
    /// Costs use two fixed slots, needResource1/needNum1 and needResource2/needNum2. A row that
    /// needs only one resource still writes tags 8 and 9, holding 0, because every field is
    /// required.
    /// </summary>
    private int _needResource1;
    private int _needNum1;
    private int _needResource2;
    private int _needNum2;
    public DicFactionRemainsPart() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"partID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int partID {
      get { return _partID; }
      set { _partID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"remainsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsID {
      get { return _remainsID; }
      set { _remainsID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos {
      get { return _pos; }
      set { _pos = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int desc {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// With TwosComplement a negative int is sign-extended, so a value of -1 takes 10 bytes on the
    /// wire while 1 takes a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"needResource1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needResource1 {
      get { return _needResource1; }
      set { _needResource1 = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"needNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needNum1 {
      get { return _needNum1; }
      set { _needNum1 = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"needResource2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needResource2 {
      get { return _needResource2; }
      set { _needResource2 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"needNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needNum2 {
      get { return _needNum2; }
      set { _needNum2 = value; }
    }

    /// <summary>
    /// No extension store is provided, so unknown tags are not preserved.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
