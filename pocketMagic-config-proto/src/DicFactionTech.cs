/*
 * Describes one faction technology as a protobuf-net message with six required fields. It holds
 * techId, a stage number, techType, integer techname and techTip values, and an icon string. The
 * object is a mutable holder filled by the serializer through its setters.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionTech")]
  public class DicFactionTech : global::ProtoBuf.IExtensible {
    private int _techId;
    private int _stage;
    private int _techType;
    /// <summary>
    /// techname is stored as an int, not text. Its Name attribute keeps the lowercase "techname"
    /// label, but binary data is matched only by tag 4.
    /// </summary>
    private int _techname;
    private int _techTip;
    private string _icon;
    public DicFactionTech() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"techId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techId {
      get { return _techId; }
      set { _techId = value; }
    }
    /// <summary>
    /// stage has the same name and type as the key of DicFactionTechStage and the stage field of
    /// DicFactionTechConsume. Nothing in this class enforces that link.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage {
      get { return _stage; }
      set { _stage = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"techType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techType {
      get { return _techType; }
      set { _techType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"techname", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techname {
      get { return _techname; }
      set { _techname = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"techTip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int techTip {
      get { return _techTip; }
      set { _techTip = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Returning null means unknown fields are not held on the object.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
