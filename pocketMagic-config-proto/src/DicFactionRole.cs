/*
 * Describes one faction role as a protobuf-net message. It has an integer role key, a display
 * string stageName, and fifteen bool permission flags under tags 3 through 17. Every field is
 * marked required, so every flag is written even when false. The object is a mutable holder that
 * the serializer fills through its setters after the empty constructor.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFactionRole")]
  public class DicFactionRole : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each private field backs exactly one property. The wire tag and Name live on the property
    /// attribute, not on the field.
    /// </summary>
    private int _factionRole;
    private string _stageName;
    private bool _changeStageName;
    private bool _changeFactionName;
    private bool _changeFactionIcon;
    private bool _bulletinModify;
    private bool _changeApplyCondition;
    private bool _sendMail;
    private bool _agreeApplyAdd;
    private bool _expelStage2;
    private bool _expelStage3;
    private bool _expelStage4;
    private bool _expelStage5;
    private bool _upgradeStage2;
    private bool _upgradeStage3;
    private bool _upgradeStage4;
    private bool _upgradeStage5;

    public DicFactionRole() {
    }

    /// <summary>
    /// factionRole is the only integer field. Every other member except stageName is a bool.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"factionRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int factionRole {
      get { return _factionRole; }
      set { _factionRole = value; }
    }

    /// <summary>
    /// stageName starts as null because the field has no initializer. It stays null on a newly
    /// built instance until the setter is called.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stageName {
      get { return _stageName; }
      set { _stageName = value; }
    }

    /// <summary>
    /// Each flag encodes as a key byte plus a varint 0 or 1. The thirteen flags under tags 3 to 15
    /// therefore take 2 bytes each when written, 26 bytes in total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"changeStageName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool changeStageName {
      get { return _changeStageName; }
      set { _changeStageName = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"changeFactionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool changeFactionName {
      get { return _changeFactionName; }
      set { _changeFactionName = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"changeFactionIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool changeFactionIcon {
      get { return _changeFactionIcon; }
      set { _changeFactionIcon = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"bulletinModify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bulletinModify {
      get { return _bulletinModify; }
      set { _bulletinModify = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"changeApplyCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool changeApplyCondition {
      get { return _changeApplyCondition; }
      set { _changeApplyCondition = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sendMail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool sendMail {
      get { return _sendMail; }
      set { _sendMail = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"agreeApplyAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool agreeApplyAdd {
      get { return _agreeApplyAdd; }
      set { _agreeApplyAdd = value; }
    }

    /// <summary>
    /// The expel and upgrade rights come as separate flags for stages 2, 3, 4 and 5 only. There is
    /// no member for stage 1 or any stage above 5, so adding a stage needs a new property with a
    /// new, unused tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"expelStage2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool expelStage2 {
      get { return _expelStage2; }
      set { _expelStage2 = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"expelStage3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool expelStage3 {
      get { return _expelStage3; }
      set { _expelStage3 = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"expelStage4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool expelStage4 {
      get { return _expelStage4; }
      set { _expelStage4 = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"expelStage5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool expelStage5 {
      get { return _expelStage5; }
      set { _expelStage5 = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"upgradeStage2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool upgradeStage2 {
      get { return _upgradeStage2; }
      set { _upgradeStage2 = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"upgradeStage3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool upgradeStage3 {
      get { return _upgradeStage3; }
      set { _upgradeStage3 = value; }
    }

    /// <summary>
    /// Tags 16 and above need a two-byte key. For example, 16 shifted left by 3 gives 128, which no
    /// longer fits in one varint byte. So upgradeStage4 and upgradeStage5 each take 3 bytes when
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"upgradeStage4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool upgradeStage4 {
      get { return _upgradeStage4; }
      set { _upgradeStage4 = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"upgradeStage5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool upgradeStage5 {
      get { return _upgradeStage5; }
      set { _upgradeStage5 = value; }
    }

    /// <summary>
    /// Because this returns null, fields from data with extra tags are not kept.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
