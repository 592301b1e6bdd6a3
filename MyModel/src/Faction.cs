/*
 * Defines the protobuf-net contract for a faction message: a root type holding an id, a validity
 * flag, a member count, three optional sub-messages and a repeated list of stages, with the
 * sub-message types nested inside it. protobuf-net reads and writes each property by its tag
 * number, so the tag fixes the wire layout and the property name does not; renumbering a member
 * breaks compatibility with data already written. Required members are written even when they hold
 * zero. Optional members are skipped when they equal their declared default, so on read an absent
 * field and a default field look the same. Callers build a Faction with the parameterless
 * constructor, set its properties and pass it to the serializer.
 */
using System;
using System.ComponentModel;
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction")]
  public class Faction : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor and then fills in
    /// its members while deserializing.
    /// </summary>
    public Faction() {}
    
    private int _factionId;
    /// <summary>
    /// Tag 1 is required, so it is written even when the id is 0. TwosComplement encodes it as a
    /// plain varint, so a negative id costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"factionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int factionId
    {
      get { return _factionId; }
      set { _factionId = value; }
    }
    private bool _isValid;
    /// <summary>
    /// Optional with a default of false, so a false value is not written. A reader cannot tell
    /// false from a field the sender left out, because both leave the property false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isValid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
    public bool isValid
    {
      get { return _isValid; }
      set { _isValid = value; }
    }
    private int _factionCurrentNumber;
    /// <summary>
    /// A count of 0 matches the default and is skipped when writing, in the same way as isValid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"factionCurrentNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int factionCurrentNumber
    {
      get { return _factionCurrentNumber; }
      set { _factionCurrentNumber = value; }
    }
    /// <summary>
    /// Sub-messages start as null, and DefaultValue(null) keeps an unset one off the wire. After
    /// reading, any of the three can still be null when the sender left it out, so callers must
    /// check before touching its members.
    /// </summary>
    private Faction_Base _factionBase = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"factionBase", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public Faction_Base factionBase
    {
      get { return _factionBase; }
      set { _factionBase = value; }
    }
    private Faction_Degree _factionDegree = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"factionDegree", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public Faction_Degree factionDegree
    {
      get { return _factionDegree; }
      set { _factionDegree = value; }
    }
    private Faction_Bulletin _factionBulletin = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"factionBulletin", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public Faction_Bulletin factionBulletin
    {
      get { return _factionBulletin; }
      set { _factionBulletin = value; }
    }
    /// <summary>
    /// The list field is readonly and the property has no setter, so the list is never null.
    /// protobuf-net adds each decoded stage to this existing instance in arrival order, and an
    /// empty list writes nothing for tag 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Faction_Stage> _stage = new global::System.Collections.Generic.List<Faction_Stage>();
    [global::ProtoBuf.ProtoMember(7, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Faction_Stage> stage
    {
      get { return _stage; }
    }
  
    /// <summary>
    /// Returning null gives this message no extension store, so fields with tag numbers not
    /// declared here are not kept on the object. Each nested type below does the same.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
    /// <summary>
    /// Outside code reaches this type as Faction.Faction_Base, but its contract name leaves out the
    /// outer type, so the message name is just Faction_Base.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction_Base")]
    public class Faction_Base : global::ProtoBuf.IExtensible
    {
      public Faction_Base() {}
      
      private int _factionRoleId;
      /// <summary>
      /// All nine members of Faction_Base are required, so every int member is written even when it
      /// is zero. The two strings start as null until set.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"factionRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionRoleId
      {
        get { return _factionRoleId; }
        set { _factionRoleId = value; }
      }
      private string _factionRoleName;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"factionRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string factionRoleName
      {
        get { return _factionRoleName; }
        set { _factionRoleName = value; }
      }
      private string _factionName;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string factionName
      {
        get { return _factionName; }
        set { _factionName = value; }
      }
      private int _factionType;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"factionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionType
      {
        get { return _factionType; }
        set { _factionType = value; }
      }
      private int _factionIconId;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"factionIconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionIconId
      {
        get { return _factionIconId; }
        set { _factionIconId = value; }
      }
      private int _campIDLimit;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"campIDLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int campIDLimit
      {
        get { return _campIDLimit; }
        set { _campIDLimit = value; }
      }
      private int _cambatLimit;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"cambatLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cambatLimit
      {
        get { return _cambatLimit; }
        set { _cambatLimit = value; }
      }
      private int _factionCombat;
      [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"factionCombat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionCombat
      {
        get { return _factionCombat; }
        set { _factionCombat = value; }
      }
      private int _factionCamp;
      [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"factionCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionCamp
      {
        get { return _factionCamp; }
        set { _factionCamp = value; }
      }
    
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
    /// <summary>
    /// Its int member factionDegree is scoped to this class, so it does not clash with the outer
    /// Faction.factionDegree property, which holds an instance of this class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction_Degree")]
    public class Faction_Degree : global::ProtoBuf.IExtensible
    {
      public Faction_Degree() {}
      
      private int _factionDegree;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"factionDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionDegree
      {
        get { return _factionDegree; }
        set { _factionDegree = value; }
      }
      private int _factionExp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"factionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionExp
      {
        get { return _factionExp; }
        set { _factionExp = value; }
      }
      private int _nextLevelExp;
      /// <summary>
      /// factionExp and nextLevelExp are sent as two separate ints. Nothing in this type relates
      /// them or checks one against the other.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int nextLevelExp
      {
        get { return _nextLevelExp; }
        set { _nextLevelExp = value; }
      }
      private int _factionMaxNumber;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"factionMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int factionMaxNumber
      {
        get { return _factionMaxNumber; }
        set { _factionMaxNumber = value; }
      }
    
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction_Bulletin")]
    public class Faction_Bulletin : global::ProtoBuf.IExtensible
    {
      public Faction_Bulletin() {}
      
      private string _factionBulletin;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"factionBulletin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string factionBulletin
      {
        get { return _factionBulletin; }
        set { _factionBulletin = value; }
      }
      private long _factionBulletinModifyTime;
      /// <summary>
      /// The modify time is a long written as a varint. The type attaches no unit to it, so what
      /// the number means is left to the code that sets it.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"factionBulletinModifyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long factionBulletinModifyTime
      {
        get { return _factionBulletinModifyTime; }
        set { _factionBulletinModifyTime = value; }
      }
    
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
    /// <summary>
    /// Each stage entry pairs an int with a name. Faction.stage holds any number of these entries
    /// in wire order, and nothing here keeps the stage numbers unique or sorted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Faction_Stage")]
    public class Faction_Stage : global::ProtoBuf.IExtensible
    {
      public Faction_Stage() {}
      
      private int _stage;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int stage
      {
        get { return _stage; }
        set { _stage = value; }
      }
      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
    
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
  }
}
