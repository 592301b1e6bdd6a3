/*
 * Defines a protobuf-net message describing one mine. It carries a long instance id and an int
 * mine id, a building id and level, health, a production type, an hourly rate and storage limit, a
 * state and unlock flag, and NPC info strings. After these comes a block of fields with the other
 * prefix and two repeated battle-unit lists. All twenty-one scalar members are optional, so any
 * holding 0, false or an empty string are left off the wire and read back as those defaults. Tags
 * run from 1 to 23 without gaps, so a new member must take an unused tag of 24 or above.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Info_Mes")]
  public class Mine_Info_Mes : global::ProtoBuf.IExtensible
  {
    public Mine_Info_Mes() {}
    
    private long _resMineInstanceID;
    /// <summary>
    /// The instance id is the only long in this message. An id of 0 counts as the default and is
    /// not written, so a reader cannot tell id 0 from an absent id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
    public long resMineInstanceID
    {
      get { return _resMineInstanceID; }
      set { _resMineInstanceID = value; }
    }
    private int _resMineID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int resMineID
    {
      get { return _resMineID; }
      set { _resMineID = value; }
    }
    private int _mineBuildingID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mineBuildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mineBuildingID
    {
      get { return _mineBuildingID; }
      set { _mineBuildingID = value; }
    }
    private int _mineBuildingLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mineBuildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mineBuildingLevel
    {
      get { return _mineBuildingLevel; }
      set { _mineBuildingLevel = value; }
    }
    private int _health;
    /// <summary>
    /// A health of 0 is skipped when writing, like every other optional int here. A mine that reads
    /// back with health 0 may therefore have sent nothing for tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int health
    {
      get { return _health; }
      set { _health = value; }
    }
    private int _produceResType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int produceResType
    {
      get { return _produceResType; }
      set { _produceResType = value; }
    }
    private int _producePerHour;
    /// <summary>
    /// producePerHour and storageLimit are independent fields. Nothing here caps production at the
    /// limit or rejects negative values, and a negative rate would take ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"producePerHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int producePerHour
    {
      get { return _producePerHour; }
      set { _producePerHour = value; }
    }
    private int _storageLimit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"storageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int storageLimit
    {
      get { return _storageLimit; }
      set { _storageLimit = value; }
    }
    /// <summary>
    /// mineState is a plain int rather than an enum, so the serializer accepts any number. The
    /// meaning of each value is left to the code that reads it.
    /// </summary>
    private int _mineState;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mineState
    {
      get { return _mineState; }
      set { _mineState = value; }
    }
    private bool _isUnlock;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isUnlock", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
    public bool isUnlock
    {
      get { return _isUnlock; }
      set { _isUnlock = value; }
    }
    /// <summary>
    /// The NPC info members are strings that start as "", so an absent field reads back empty
    /// rather than null. Their content is opaque to this type.
    /// </summary>
    private string _mineNpcInfo = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mineNpcInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string mineNpcInfo
    {
      get { return _mineNpcInfo; }
      set { _mineNpcInfo = value; }
    }
    private string _npcBlockHouseNpcInfo = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"npcBlockHouseNpcInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string npcBlockHouseNpcInfo
    {
      get { return _npcBlockHouseNpcInfo; }
      set { _npcBlockHouseNpcInfo = value; }
    }
    /// <summary>
    /// The members from tag 13 through 21 all carry the other prefix. They are plain fields with no
    /// link checked between them, so otherRoleId can be 0 while otherRoleName is set.
    /// </summary>
    private int _otherRoleId;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"otherRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int otherRoleId
    {
      get { return _otherRoleId; }
      set { _otherRoleId = value; }
    }
    private string _otherRoleName = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"otherRoleName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string otherRoleName
    {
      get { return _otherRoleName; }
      set { _otherRoleName = value; }
    }
    private int _otherCampId;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"otherCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int otherCampId
    {
      get { return _otherCampId; }
      set { _otherCampId = value; }
    }
    private string _otherAvatar = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"otherAvatar", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string otherAvatar
    {
      get { return _otherAvatar; }
      set { _otherAvatar = value; }
    }
    private int _otherGeneralDegree;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"otherGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int otherGeneralDegree
    {
      get { return _otherGeneralDegree; }
      set { _otherGeneralDegree = value; }
    }
    private int _otherRoleGrade;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"otherRoleGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int otherRoleGrade
    {
      get { return _otherRoleGrade; }
      set { _otherRoleGrade = value; }
    }
    private bool _otherIsOnline;
    /// <summary>
    /// A false otherIsOnline is not written. An offline role and a message that never set this flag
    /// therefore read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"otherIsOnline", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
    public bool otherIsOnline
    {
      get { return _otherIsOnline; }
      set { _otherIsOnline = value; }
    }
    /// <summary>
    /// Tag 20 sits between two scalars in tag order but is a repeated list of Battle_Unit_Position,
    /// the same element type as position in Ladder_Enemy_Info. The readonly list is filled in place
    /// on read and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit_Position> _otherBattleUnitInfo = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(20, Name=@"otherBattleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Position> otherBattleUnitInfo
    {
      get { return _otherBattleUnitInfo; }
    }
  
    private string _otherBlockHouseNpcInfo = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"otherBlockHouseNpcInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string otherBlockHouseNpcInfo
    {
      get { return _otherBlockHouseNpcInfo; }
      set { _otherBlockHouseNpcInfo = value; }
    }
    private int _rewardRes;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"rewardRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int rewardRes
    {
      get { return _rewardRes; }
      set { _rewardRes = value; }
    }
    /// <summary>
    /// unitInfo at tag 23 holds Battle_Unit entries. It is kept apart from otherBattleUnitInfo, and
    /// nothing pairs the two lists by index.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit> _unitInfo = new global::System.Collections.Generic.List<Battle_Unit>();
    [global::ProtoBuf.ProtoMember(23, Name=@"unitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit> unitInfo
    {
      get { return _unitInfo; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
