/*
 * Defines a protobuf-net message for one ranking row. It has five required members (rank number,
 * camp id, level, name and value) followed by three optional ones (role id, avatar and rank
 * level). The required members are written even when zero. The optional ones are skipped at their
 * defaults of 0 or an empty string, so a row with no role set reads back with roleId 0 and an
 * empty avatar.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Level_Rank")]
  public class Level_Rank : global::ProtoBuf.IExtensible
  {
    public Level_Rank() {}
    
    private int _rankNum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankNum
    {
      get { return _rankNum; }
      set { _rankNum = value; }
    }
    private int _campId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _value;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value
    {
      get { return _value; }
      // Inside this setter, value is the implicit setter parameter, not the property of the same
      // name, so the assignment stores the incoming number in the backing field.
      set { _value = value; }
    }
    private int _roleId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _avatar = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    /// <summary>
    /// rankLevel is a separate int from level at tag 3. The type does not derive one from the
    /// other.
    /// </summary>
    private int _rankLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int rankLevel
    {
      get { return _rankLevel; }
      set { _rankLevel = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
