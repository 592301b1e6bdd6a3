/*
 * Defines a protobuf-net message with six optional production values for a mine: a resource type,
 * a produced amount, a flag, a stored resource count, a produceMuduls value and an hourly amount.
 * Each one is skipped on the wire at 0 or false and reads back as that default when absent.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Resource_Mes")]
  public class Mine_Resource_Mes : global::ProtoBuf.IExtensible
  {
    public Mine_Resource_Mes() {}
    
    private int _produceResType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int produceResType
    {
      get { return _produceResType; }
      set { _produceResType = value; }
    }
    private int _produceNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"produceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int produceNum
    {
      get { return _produceNum; }
      set { _produceNum = value; }
    }
    private bool _isMineCarDrive;
    /// <summary>
    /// A false isMineCarDrive is not written. A reader gets false both when the sender set it to
    /// false and when the sender left it out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isMineCarDrive", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
    public bool isMineCarDrive
    {
      get { return _isMineCarDrive; }
      set { _isMineCarDrive = value; }
    }
    private int _mineResourceNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mineResourceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mineResourceNum
    {
      get { return _mineResourceNum; }
      set { _mineResourceNum = value; }
    }
    /// <summary>
    /// produceMuduls is a separate int field like the others. Nothing here computes it from
    /// produceNum or produceNumPerhour, or checks it against them.
    /// </summary>
    private int _produceMuduls;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"produceMuduls", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int produceMuduls
    {
      get { return _produceMuduls; }
      set { _produceMuduls = value; }
    }
    private int _produceNumPerhour;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"produceNumPerhour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int produceNumPerhour
    {
      get { return _produceNumPerhour; }
      set { _produceNumPerhour = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
}
