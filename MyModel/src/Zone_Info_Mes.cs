/*
 * A protobuf-net message in which every field is optional: the scalar fields default to 0, false
 * or the empty string, and two repeated lists, otherBattleUnitInfo at tag 12 and unitInfo at tag
 * 18, hold nested messages. Each field is skipped when it equals its default and an empty list
 * writes nothing, so a freshly constructed instance serializes to zero bytes, and a reader cannot
 * tell an unset field from one sent as its default. Tags 1 to 15 cost one key byte each on the
 * wire, while tags 16 to 19 need two.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Info_Mes")]
  public class Zone_Info_Mes : global::ProtoBuf.IExtensible {
    public Zone_Info_Mes() {}

    private int _resMineID = default(int);
    /// <summary>
    /// This is an optional int at tag 1; a resMineID of 0 is not written, so 0 cannot serve as a
    /// value distinct from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }

    private bool _isUnlock = default(bool);
    /// <summary>
    /// This is an optional bool; only true goes onto the wire, as the two bytes 0x10 0x01, since
    /// false equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isUnlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isUnlock {
      get { return _isUnlock; }
      set { _isUnlock = value; }
    }

    private bool _isChangePlayer = default(bool);
    /// <summary>
    /// The same rule as isUnlock applies here at tag 3: false is omitted, and a missing field reads
    /// back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isChangePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isChangePlayer {
      get { return _isChangePlayer; }
      set { _isChangePlayer = value; }
    }

    private int _otherHeaderquarterLevel = default(int);
    /// <summary>
    /// Tag 4 is what identifies this field on the wire, so the property can be renamed without
    /// breaking binary compatibility as long as the tag stays 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"otherHeaderquarterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int otherHeaderquarterLevel {
      get { return _otherHeaderquarterLevel; }
      set { _otherHeaderquarterLevel = value; }
    }

    private int _otherRoleId = default(int);
    /// <summary>
    /// This is an optional int at tag 5; a value of 0 is dropped on write, so a reader sees 0 both
    /// when it was sent as 0 and when it was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"otherRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int otherRoleId {
      get { return _otherRoleId; }
      set { _otherRoleId = value; }
    }

    private string _otherRoleName = "";
    /// <summary>
    /// The field starts as the empty string rather than null, matching its DefaultValue, so reading
    /// a message without tag 6 leaves it empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"otherRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string otherRoleName {
      get { return _otherRoleName; }
      set { _otherRoleName = value; }
    }

    private int _otherCampId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"otherCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int otherCampId {
      get { return _otherCampId; }
      set { _otherCampId = value; }
    }

    private string _otherAvatar = "";
    /// <summary>
    /// This field uses the same string handling as otherRoleName, under tag 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"otherAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string otherAvatar {
      get { return _otherAvatar; }
      set { _otherAvatar = value; }
    }

    private int _otherGeneralDegree = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"otherGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int otherGeneralDegree {
      get { return _otherGeneralDegree; }
      set { _otherGeneralDegree = value; }
    }

    private int _otherRoleGrade = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"otherRoleGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int otherRoleGrade {
      get { return _otherRoleGrade; }
      set { _otherRoleGrade = value; }
    }

    private bool _otherIsOnline = default(bool);
    /// <summary>
    /// Tag 11 is still within 1 to 15, so true is encoded in two bytes: key 0x58 followed by 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"otherIsOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool otherIsOnline {
      get { return _otherIsOnline; }
      set { _otherIsOnline = value; }
    }
  
    /// <summary>
    /// The list is readonly and get-only, so it is never null; each Battle_Unit_Position is written
    /// as a length-prefixed submessage under tag 12, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit_Position> _otherBattleUnitInfo = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(12, Name=@"otherBattleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Position> otherBattleUnitInfo {
      get { return _otherBattleUnitInfo; }
    }
  
    private string _otherBlockHouseNpcInfo = "";
    /// <summary>
    /// This is a plain string at tag 13 with an empty default; nothing here parses its content,
    /// which is carried as opaque text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"otherBlockHouseNpcInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string otherBlockHouseNpcInfo {
      get { return _otherBlockHouseNpcInfo; }
      set { _otherBlockHouseNpcInfo = value; }
    }

    private int _rewardGold = default(int);
    /// <summary>
    /// This is one of four optional reward ints at tags 14 to 17; each one equal to 0 is left out,
    /// so a message with no rewards carries none of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardGold {
      get { return _rewardGold; }
      set { _rewardGold = value; }
    }

    private int _rewardOil = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardOil {
      get { return _rewardOil; }
      set { _rewardOil = value; }
    }

    private int _rewardStone = default(int);
    /// <summary>
    /// From tag 16 onward the key takes two bytes: a rewardStone of 5 costs three bytes, key 0x80
    /// 0x01 followed by 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rewardStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardStone {
      get { return _rewardStone; }
      set { _rewardStone = value; }
    }

    private int _rewardIron = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rewardIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardIron {
      get { return _rewardIron; }
      set { _rewardIron = value; }
    }
  
    /// <summary>
    /// At tag 18, every Battle_Unit element pays a two-byte key plus its length prefix; like
    /// otherBattleUnitInfo, the list is created once and filled in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit> _unitInfo = new global::System.Collections.Generic.List<Battle_Unit>();
    [global::ProtoBuf.ProtoMember(18, Name=@"unitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit> unitInfo {
      get { return _unitInfo; }
    }
  
    private bool _isProtected = default(bool);
    /// <summary>
    /// This is an optional bool at tag 19; true costs three bytes (a two-byte key, 0x98 0x01, then
    /// 0x01), and false costs nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"isProtected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isProtected {
      get { return _isProtected; }
      set { _isProtected = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
