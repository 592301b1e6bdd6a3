/*
 * Defines the protobuf-net message for one opponent's ladder data. It carries a role id, avatar
 * and name strings, rank and fighting values, a mine info string, and two repeated lists of battle
 * units and their positions. Every scalar member is optional, so zeros and empty strings are
 * skipped when writing and come back as those same defaults when absent.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Enemy_Info")]
  public class Ladder_Enemy_Info : global::ProtoBuf.IExtensible
  {
    public Ladder_Enemy_Info() {}
    
    private int _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    /// <summary>
    /// The strings start as "" rather than null to match DefaultValue(""). A missing avatar
    /// therefore reads back as an empty string, and the property stays non-null unless a caller
    /// assigns null.
    /// </summary>
    private string _avatar = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private int _rankNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int rankNum
    {
      get { return _rankNum; }
      set { _rankNum = value; }
    }
    private int _fighting;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int fighting
    {
      get { return _fighting; }
      set { _fighting = value; }
    }
    private string _mineInfo = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string mineInfo
    {
      get { return _mineInfo; }
      set { _mineInfo = value; }
    }
    /// <summary>
    /// The unit and position lists are separate repeated fields, each readonly and filled in place
    /// on read. Nothing in this type pairs their entries by index or keeps their counts equal, so
    /// code that matches a unit to a position must check both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit> _unit = new global::System.Collections.Generic.List<Battle_Unit>();
    [global::ProtoBuf.ProtoMember(7, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit> unit
    {
      get { return _unit; }
    }
  
    private readonly global::System.Collections.Generic.List<Battle_Unit_Position> _position = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(8, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Position> position
    {
      get { return _position; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
