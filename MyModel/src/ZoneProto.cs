#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace rennotia {

  #region Messages

  /// <summary>
  /// All four fields of Zone_Battle_Start_Req are optional, so a freshly constructed request with
  /// an empty list serializes to zero bytes: isRevanche false, resMineID 0 and battleLogID 0 are
  /// all skipped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_Start_Req")]
  public class Zone_Battle_Start_Req : pb::IExtensible {
    private bool _isRevanche;
    /// <summary>
    /// A bool in Default format is written as a varint 0 or 1, and because the DefaultValue is
    /// false, only true ever reaches the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isRevanche", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isRevanche {
      get { return _isRevanche; }
      set { _isRevanche = value; }
    }
    private int _resMineID;
    /// <summary>
    /// TwosComplement is a plain varint, so resMineID 300 takes two bytes, but a negative value
    /// such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }
    private long _battleLogID;
    /// <summary>
    /// The long uses the same varint encoding, and a battleLogID of 0 is omitted, so the receiver
    /// cannot tell 0 apart from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long battleLogID {
      get { return _battleLogID; }
      set { _battleLogID = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net fills it by calling Add on read.
    /// Callers add items rather than assign a new list, and merging bytes into an existing instance
    /// appends to the items already there. An empty list writes nothing.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit_Start_Mes> _battleUnitList = new scg::List<global::rennotia.Battle_Unit_Start_Mes>();
    [global::ProtoBuf.ProtoMember(4, Name=@"battleUnitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit_Start_Mes> battleUnitList {
      get { return _battleUnitList; }
    }

    /// <summary>
    /// Returning null gives the message no extension storage, so unknown field numbers read from
    /// the wire are dropped and are not written back if the object is serialized again; every class
    /// in this file does the same.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// In Zone_Battle_Start_Res, field 1 is required and fields 2 to 9 are optional, so the smallest
  /// response carries only errorCode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_Start_Res")]
  public class Zone_Battle_Start_Res : pb::IExtensible {
    private int _errorCode;
    /// <summary>
    /// With IsRequired set to true, errorCode is always written, even when it is 0, unlike the
    /// optional int fields whose zero values are skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _limitTime;
    /// <summary>
    /// A limitTime of 0 is not written and reads back as 0, the same as a field that is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limitTime {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
    private int _headerquartersLevel;
    /// <summary>
    /// Field 3 here uses the same name and type as field 2 of Zone_Defense_Info_Res; the tag
    /// numbers differ because each message numbers its fields on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"headerquartersLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headerquartersLevel {
      get { return _headerquartersLevel; }
      set { _headerquartersLevel = value; }
    }
    /// <summary>
    /// This nested message starts as null and stays null when field 4 is absent, so readers must
    /// check playerTactics for null before they use it.
    /// </summary>
    private global::rennotia.Player_Tactics_Mes _playerTactics = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::rennotia.Player_Tactics_Mes playerTactics {
      get { return _playerTactics; }
      set { _playerTactics = value; }
    }
    /// <summary>
    /// Fields 5 and 6 are separate lists of different element types, and nothing in this class ties
    /// their lengths or their order to each other.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit> _playerBattleUnitInfo = new scg::List<global::rennotia.Battle_Unit>();
    [global::ProtoBuf.ProtoMember(5, Name=@"playerBattleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit> playerBattleUnitInfo {
      get { return _playerBattleUnitInfo; }
    }
  
    /// <summary>
    /// Each Battle_Unit_Position element is written as its own length-prefixed entry under tag 6,
    /// and the order of the list is kept on read.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit_Position> _battleUnitMapInfo = new scg::List<global::rennotia.Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(6, Name=@"battleUnitMapInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit_Position> battleUnitMapInfo {
      get { return _battleUnitMapInfo; }
    }
  
    /// <summary>
    /// The string starts as "", and DefaultValue("") means an empty string is not written, so an
    /// absent field reads back as "" rather than null.
    /// </summary>
    private string _blockHouseNPCInfo = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockHouseNPCInfo {
      get { return _blockHouseNPCInfo; }
      set { _blockHouseNPCInfo = value; }
    }
    /// <summary>
    /// commanderInstruction is an optional varint int, and 0 is omitted like the other optional
    /// ints.
    /// </summary>
    private int _commanderInstruction;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int commanderInstruction {
      get { return _commanderInstruction; }
      set { _commanderInstruction = value; }
    }
    /// <summary>
    /// landMineInfo is field 9 in this class, but field 5 in Zone_Defense_Deploy_Req and field 6 in
    /// Zone_Defense_Info_Res. Code that copies it between these classes must keep each class's own
    /// tag.
    /// </summary>
    private string _landMineInfo = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string landMineInfo {
      get { return _landMineInfo; }
      set { _landMineInfo = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// resMineID is required here, so a value of 0 is still written, unlike the optional resMineID in
  /// Zone_Battle_Start_Req.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Change_Player_Req")]
  public class Zone_Change_Player_Req : pb::IExtensible {
    private int _resMineID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Change_Player_Res")]
  public class Zone_Change_Player_Res : pb::IExtensible {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// newZoneInfo is the same message type as zoneList in Zone_Info_Res. It stays null unless
    /// field 2 arrives, which lets a reply that has only an errorCode decode without a zone.
    /// </summary>
    private global::rennotia.Zone_Info_Mes _newZoneInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newZoneInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::rennotia.Zone_Info_Mes newZoneInfo {
      get { return _newZoneInfo; }
      set { _newZoneInfo = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// Zone_Defense_Deploy_Req carries blockHouseNPCInfo, commanderInstruction and landMineInfo under
  /// tags 3, 4 and 5. The same three names use tags 7 to 9 in Zone_Battle_Start_Res and 4 to 6 in
  /// Zone_Defense_Info_Res.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Defense_Deploy_Req")]
  public class Zone_Defense_Deploy_Req : pb::IExtensible {
    private int _battleUnitIndex;
    /// <summary>
    /// Because battleUnitIndex is optional with a default of 0, sending index 0 produces the same
    /// bytes as not sending the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleUnitIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleUnitIndex {
      get { return _battleUnitIndex; }
      set { _battleUnitIndex = value; }
    }
    /// <summary>
    /// The list is filled by Add during deserialization, so reusing one request instance across
    /// several reads accumulates positions unless it is cleared first.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit_Position> _battleUnitInfo = new scg::List<global::rennotia.Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(2, Name=@"battleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit_Position> battleUnitInfo {
      get { return _battleUnitInfo; }
    }

    /// <summary>
    /// The field is optional with a default of "", so it appears on the wire only when the string
    /// is non-empty.
    /// </summary>
    private string _blockHouseNPCInfo = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockHouseNPCInfo {
      get { return _blockHouseNPCInfo; }
      set { _blockHouseNPCInfo = value; }
    }
    private int _commanderInstruction;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int commanderInstruction {
      get { return _commanderInstruction; }
      set { _commanderInstruction = value; }
    }
    private string _landMineInfo = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string landMineInfo {
      get { return _landMineInfo; }
      set { _landMineInfo = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// The response echoes battleUnitIndex as optional field 2, so an index of 0 is again omitted and
  /// reads back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Defense_Deploy_Res")]
  public class Zone_Defense_Deploy_Res : pb::IExtensible {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _battleUnitIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleUnitIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleUnitIndex {
      get { return _battleUnitIndex; }
      set { _battleUnitIndex = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// roleId is optional, so a roleId of 0 is never sent, and the receiver sees exactly the bytes of
  /// a request with no roleId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Defense_Info_Req")]
  public class Zone_Defense_Info_Req : pb::IExtensible {
    private int _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// The response holds two lists, battleUnitInfo at field 3 and unitInfo at field 7. Their element
  /// types match battleUnitMapInfo and playerBattleUnitInfo in Zone_Battle_Start_Res.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Defense_Info_Res")]
  public class Zone_Defense_Info_Res : pb::IExtensible {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _headerquartersLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"headerquartersLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headerquartersLevel {
      get { return _headerquartersLevel; }
      set { _headerquartersLevel = value; }
    }
    /// <summary>
    /// The list is readonly and getter-only like the others, so its contents come only from Add
    /// calls or from decoded tag-3 entries.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit_Position> _battleUnitInfo = new scg::List<global::rennotia.Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(3, Name=@"battleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit_Position> battleUnitInfo {
      get { return _battleUnitInfo; }
    }
  
    private string _blockHouseNPCInfo = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockHouseNPCInfo {
      get { return _blockHouseNPCInfo; }
      set { _blockHouseNPCInfo = value; }
    }
    private int _commanderInstruction;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int commanderInstruction {
      get { return _commanderInstruction; }
      set { _commanderInstruction = value; }
    }
    private string _landMineInfo = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string landMineInfo {
      get { return _landMineInfo; }
      set { _landMineInfo = value; }
    }
    /// <summary>
    /// unitInfo uses tag 7, placed after the string and int fields, so the field numbers do not
    /// follow the grouping of the two lists.
    /// </summary>
    private readonly scg::List<global::rennotia.Battle_Unit> _unitInfo = new scg::List<global::rennotia.Battle_Unit>();
    [global::ProtoBuf.ProtoMember(7, Name=@"unitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::rennotia.Battle_Unit> unitInfo {
      get { return _unitInfo; }
    }

    private bool _isProtected;
    /// <summary>
    /// isProtected is written only when it is true, and an absent field reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isProtected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isProtected {
      get { return _isProtected; }
      set { _isProtected = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// resMineID is required, so even 0 is sent; this is the only field of the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Info_Req")]
  public class Zone_Info_Req : pb::IExtensible {
    private int _resMineID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Info_Res")]
  public class Zone_Info_Res : pb::IExtensible {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Despite its name, zoneList holds a single Zone_Info_Mes, not a collection, and it is null
    /// unless field 2 is present.
    /// </summary>
    private global::rennotia.Zone_Info_Mes _zoneList = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::rennotia.Zone_Info_Mes zoneList {
      get { return _zoneList; }
      set { _zoneList = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// Zone_Unlock_Refresh_Req has the same shape as Zone_Info_Req and Zone_Change_Player_Req, a
  /// single required resMineID at tag 1, but each is a distinct contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Unlock_Refresh_Req")]
  public class Zone_Unlock_Refresh_Req : pb::IExtensible {
    private int _resMineID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  /// <summary>
  /// This response carries only the required errorCode, so its encoded form is always that single
  /// field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Unlock_Refresh_Res")]
  public class Zone_Unlock_Refresh_Res : pb::IExtensible {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }

  #endregion

  #region Enums
  /// <summary>
  /// In every enum, the ProtoEnum Value is what travels on the wire, so the order of the members
  /// does not matter, but changing a number does. NO_FINISH is 0, so default(Activity_Type_Enum) is
  /// NO_FINISH.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Activity_Type_Enum")]
  public enum Activity_Type_Enum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"NO_FINISH", Value=0)]
    NO_FINISH = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"NO_REWARD", Value=1)]
    NO_REWARD = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"IS_REWARD", Value=2)]
    IS_REWARD = 2
  }
  
  /// <summary>
  /// The members start at 1, so default(BattlBuffEnum) is 0, which names no member here; they cover
  /// three stats (HEALTH, ATTACK, ARMOR) for each of four groups, taking values 1 to 12.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattlBuffEnum")]
  public enum BattlBuffEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"MILITARY_HEALTH", Value=1)]
    MILITARY_HEALTH = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MILITARY_ATTACK", Value=2)]
    MILITARY_ATTACK = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"MILITARY_ARMOR", Value=3)]
    MILITARY_ARMOR = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"CANNON_HEALTH", Value=4)]
    CANNON_HEALTH = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"CANNON_ATTACK", Value=5)]
    CANNON_ATTACK = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"CANNON_ARMOR", Value=6)]
    CANNON_ARMOR = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"TANK_HEALTH", Value=7)]
    TANK_HEALTH = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"TANK_ATTACK", Value=8)]
    TANK_ATTACK = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"TANK_ARMOR", Value=9)]
    TANK_ARMOR = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"ALL_HEALTH", Value=10)]
    ALL_HEALTH = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"ALL_ATTACK", Value=11)]
    ALL_ATTACK = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"ALL_ARMOR", Value=12)]
    ALL_ARMOR = 12
  }
  
  /// <summary>
  /// The members start at 1, so an unset ChatTypeEnum field holds 0, a value with no name in this
  /// enum.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChatTypeEnum")]
  public enum ChatTypeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=1)]
    WORLD = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"FACTION", Value=2)]
    FACTION = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND", Value=3)]
    FRIEND = 3
  }
  
  /// <summary>
  /// There are only two members, 1 and 2, and no member for 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FactionTransferOpcodeEnum")]
  public enum FactionTransferOpcodeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"UPGRADE", Value=1)]
    UPGRADE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"DOWNGRADE", Value=2)]
    DOWNGRADE = 2
  }
  
  /// <summary>
  /// The six values run from 1 to 6 in the order of the member list.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FbBattleTimeEnum")]
  public enum FbBattleTimeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"BEFORE_REGISTER", Value=1)]
    BEFORE_REGISTER = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"BETWEEN_REGISTER", Value=2)]
    BETWEEN_REGISTER = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"REGISTER_GROUP", Value=3)]
    REGISTER_GROUP = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"GROUP_BATTLE", Value=4)]
    GROUP_BATTLE = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"BETWEEN_BATTLE", Value=5)]
    BETWEEN_BATTLE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_END", Value=6)]
    BATTLE_END = 6
  }
  
  /// <summary>
  /// REGISTER and UNREGISTER are 1 and 2, and the enum has no member for 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FbRegisterOpcodeEnum")]
  public enum FbRegisterOpcodeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"REGISTER", Value=1)]
    REGISTER = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"UNREGISTER", Value=2)]
    UNREGISTER = 2
  }
  
  /// <summary>
  /// The four members run from 1 to 4, and the name TECHT is kept as it stands.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Help_Enum")]
  public enum Help_Enum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"BUILDING", Value=1)]
    BUILDING = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"TECHT", Value=2)]
    TECHT = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"TACTIC", Value=3)]
    TACTIC = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"UNIT_UPDATE", Value=4)]
    UNIT_UPDATE = 4
  }
  
  /// <summary>
  /// There are two members, 1 and 2, and no member for 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MailTypeEnum")]
  public enum MailTypeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=1)]
    SYSTEM = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=2)]
    PLAYER = 2
  }
  
  /// <summary>
  /// Task is 0, so a default PVP_Sync_Type_Enum value is Task, not an unnamed number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PVP_Sync_Type_Enum")]
  public enum PVP_Sync_Type_Enum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"Task", Value=0)]
    Task = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Blood", Value=1)]
    Blood = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Position", Value=2)]
    Position = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"BattleOver", Value=3)]
    BattleOver = 3
  }
  
  /// <summary>
  /// The five members run from 1 to 5 in the order listed.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PayTypeEnum")]
  public enum PayTypeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FIRST", Value=1)]
    FIRST = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"FIRSTTIME", Value=2)]
    FIRSTTIME = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"CONTINUE", Value=3)]
    CONTINUE = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACCUMUL", Value=4)]
    ACCUMUL = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ACCUMULTIME", Value=5)]
    ACCUMULTIME = 5
  }
  
  /// <summary>
  /// COMMON is 1 and FACTIONBATTLE is 2, and the enum has no member for 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvpBattleTypeEnum")]
  public enum PvpBattleTypeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=1)]
    COMMON = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"FACTIONBATTLE", Value=2)]
    FACTIONBATTLE = 2
  }
  
  /// <summary>
  /// REFUSE and CANCLE appear here and in PvpMessageEnum with the same values, 2 and 3. They are
  /// separate types and do not clash, but a cast between the two enums maps AGREE 1 onto RECEIVE 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvpFriendOpcodeEnum")]
  public enum PvpFriendOpcodeEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"AGREE", Value=1)]
    AGREE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"REFUSE", Value=2)]
    REFUSE = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"CANCLE", Value=3)]
    CANCLE = 3
  }
  
  /// <summary>
  /// A cast between this enum and PvpFriendOpcodeEnum keeps the number, so REFUSE maps to REFUSE
  /// and CANCLE to CANCLE, while RECEIVE maps to AGREE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PvpMessageEnum")]
  public enum PvpMessageEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"RECEIVE", Value=1)]
    RECEIVE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"REFUSE", Value=2)]
    REFUSE = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"CANCLE", Value=3)]
    CANCLE = 3
  }
  
  /// <summary>
  /// The values run without gaps from 1 to 26, and ITEM jumps to 50, so 27 to 49 name no member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ResourceEnum")]
  public enum ResourceEnum {
    
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=1)]
    GOLD = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"STONE", Value=2)]
    STONE = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"OIL", Value=3)]
    OIL = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"IRON", Value=4)]
    IRON = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND", Value=5)]
    DIAMOND = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"UNIT", Value=6)]
    UNIT = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF", Value=7)]
    BUFF = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"PARTS", Value=8)]
    PARTS = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"PARTS_ASSIGN", Value=9)]
    PARTS_ASSIGN = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"RANK", Value=10)]
    RANK = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT", Value=11)]
    EQUIPMENT = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_PART", Value=12)]
    EQUIPMENT_PART = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"GIFT", Value=13)]
    GIFT = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"KEY", Value=14)]
    KEY = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"RAID_TOKEN", Value=15)]
    RAID_TOKEN = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"FLAG_TOKEN", Value=16)]
    FLAG_TOKEN = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"HONOR_TOKEN", Value=17)]
    HONOR_TOKEN = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"RANDOM_BOX", Value=18)]
    RANDOM_BOX = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"SIMPLE_ITEM", Value=19)]
    SIMPLE_ITEM = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"UNIT_PIC_PART", Value=20)]
    UNIT_PIC_PART = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_MAP", Value=21)]
    TREASURE_MAP = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"STAR_MATERIAL", Value=22)]
    STAR_MATERIAL = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"UNIT_PIC", Value=23)]
    UNIT_PIC = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE", Value=24)]
    RESOURCE = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"STRENGTH", Value=25)]
    STRENGTH = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"LADDER_TOKEN", Value=26)]
    LADDER_TOKEN = 26,
    /// <summary>
    /// ITEM is 50, so code that loops over ResourceEnum by counting from 1 to the highest value
    /// would meet the 23 unnamed values from 27 to 49.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM", Value=50)]
    ITEM = 50
  }
  
  #endregion

}
#endregion

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
