/*
 * Defines five protobuf-net messages: DicResourceMineType, DicRankingSemiautomatic,
 * DicRankingLadder, the memberless DicResMineRela, and DicResourceMine. DicResourceMine and
 * DicResourceMineType each carry an int resMineTypeID, so a caller can pair records by equal
 * value, though no lookup between them exists in these classes. Every member is required and sits
 * behind a plain get/set property, and each class returns null from GetExtensionObject.
 */
using System;
namespace rennotia {
  #region Messages

  /// <summary>
  /// DicResourceMineType has five ints at numbers 1 to 5, followed by four strings at numbers 6 to
  /// 9.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicResourceMineType")]
  [global::System.Serializable]
  public class DicResourceMineType : global::ProtoBuf.IExtensible {
    private int _resMineTypeID;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"resMineTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineTypeID {
      get { return _resMineTypeID; }
      set { _resMineTypeID = value; }
    }
    private int _resType;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"resType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resType {
      get { return _resType; }
      set { _resType = value; }
    }
    private int _startAI;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"startAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startAI {
      get { return _startAI; }
      set { _startAI = value; }
    }
    private int _changeAI;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"changeAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAI {
      get { return _changeAI; }
      set { _changeAI = value; }
    }
    private int _changeAITime;
    /// <summary>
    /// changeAITime is an int with no unit attached in this class; the setter accepts zero and
    /// negatives, and a negative value costs ten bytes on the wire because TwosComplement
    /// sign-extends it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"changeAITime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAITime {
      get { return _changeAITime; }
      set { _changeAITime = value; }
    }
    private string _mineInfo;
    /// <summary>
    /// mineInfo, mineNPCInfo and blockHouseNPCInfo are stored as given; nothing here splits or
    /// validates their contents, so any text is accepted and written length-prefixed.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mineInfo {
      get { return _mineInfo; }
      set { _mineInfo = value; }
    }
    private string _mineNPCInfo;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"mineNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mineNPCInfo {
      get { return _mineNPCInfo; }
      set { _mineNPCInfo = value; }
    }
    private string _blockHouseNPCInfo;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string blockHouseNPCInfo {
      get { return _blockHouseNPCInfo; }
      set { _blockHouseNPCInfo = value; }
    }
    private string _availableTactics;
    /// <summary>
    /// This availableTactics is a string, unlike the int member of the same name in DicStop.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"availableTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string availableTactics {
      get { return _availableTactics; }
      set { _availableTactics = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicRankingSemiautomatic pairs two ints, rank and value (numbers 1 and 4), with two strings,
  /// reward and type, at numbers 2 and 3.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicRankingSemiautomatic")]
  [global::System.Serializable]
  public class DicRankingSemiautomatic : global::ProtoBuf.IExtensible {
    private int _rank;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    private string _reward;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    private string _type;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type {
      get { return _type; }
      set { _type = value; }
    }
    private int _value;
    /// <summary>
    /// A property named value compiles because value is only a contextual keyword; inside the
    /// setter, _value = value assigns the incoming argument, not the property itself.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value {
      get { return _value; }
      set { _value = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicRankingLadder stores rank plus three int amounts, diamond, token and gold, and a reward
  /// string at number 5.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicRankingLadder")]
  [global::System.Serializable]
  public class DicRankingLadder : global::ProtoBuf.IExtensible {
    private int _rank;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _diamond;
    /// <summary>
    /// Each of the three amounts goes out as a varint: 50 costs one data byte, 5000 costs two, and
    /// 0 is still written because the members are required.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    private int _token;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int token {
      get { return _token; }
      set { _token = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private string _reward;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicResMineRela declares no members, so an instance serializes to an empty byte sequence.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicResMineRela")]
  [global::System.Serializable]
  public class DicResMineRela : global::ProtoBuf.IExtensible {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicResourceMine holds five ints, then two strings, mapScence and buildingIcon, at numbers 6
  /// and 7.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicResourceMine")]
  [global::System.Serializable]
  public class DicResourceMine : global::ProtoBuf.IExtensible {
    private int _resMineID;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineID {
      get { return _resMineID; }
      set { _resMineID = value; }
    }
    private int _resMineTypeID;
    /// <summary>
    /// resMineTypeID sits at number 2 here but at number 1 in DicResourceMineType, so the two
    /// classes share the name but not the field number.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"resMineTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resMineTypeID {
      get { return _resMineTypeID; }
      set { _resMineTypeID = value; }
    }
    private int _mineBuildingID;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"mineBuildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mineBuildingID {
      get { return _mineBuildingID; }
      set { _mineBuildingID = value; }
    }
    private int _mineBuildingLevel;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"mineBuildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mineBuildingLevel {
      get { return _mineBuildingLevel; }
      set { _mineBuildingLevel = value; }
    }
    private int _NPCName;
    /// <summary>
    /// NPCName is declared as an int, not a string, so it holds a number rather than text.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"NPCName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NPCName {
      get { return _NPCName; }
      set { _NPCName = value; }
    }
    private string _mapScence;
    /// <summary>
    /// The member is spelled mapScence in both the property and the contract Name; renaming either
    /// changes how code or schemas refer to it, while the wire still uses number 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"mapScence", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mapScence {
      get { return _mapScence; }
      set { _mapScence = value; }
    }
    private string _buildingIcon;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"buildingIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buildingIcon {
      get { return _buildingIcon; }
      set { _buildingIcon = value; }
    }
    /// <summary>
    /// Returning null for any createIfMissing gives the message no extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
