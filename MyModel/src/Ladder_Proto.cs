/*
 * Declares the protobuf-net message contracts for a set of requests and responses: the ones whose
 * names begin Ladder_ come mostly in _Req/_Res pairs, and the ones beginning LS2C_ are responses
 * only. None of the classes contains logic. Each one is a bag of properties whose ProtoMember tag
 * numbers fix its wire layout, so the tag numbers, not the property names, have to stay stable
 * between the two ends of the connection. Optional scalars use DefaultValue, which lets
 * protobuf-net leave out default values when writing. Repeated fields are getter-only lists that
 * the serializer fills in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  /// <summary>
  /// Response that carries a required status code, a group of optional counters and flags, and two
  /// independent lists of Ladder_Enemy_Info entries under tags 8 and 9.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Info_Res")]
  public class Ladder_Info_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Info_Res() {}
    
    /// <summary>
    /// Required, so protobuf-net writes tag 1 even when the value is 0. Every optional field in
    /// this class is left out when it equals its default.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// With DefaultValue(0), protobuf-net does not write this field when it is 0. On read, a
    /// missing field leaves the initializer's 0 in place, so both sides still agree. For example,
    /// rankNum = 0 adds no bytes, while rankNum = 5 adds the tag-2 key followed by a one-byte
    /// varint 5.
    /// </summary>
    private int _rankNum = default(int);
    /// <summary>
    /// TwosComplement is the plain varint encoding. A non-negative int below 128 takes one byte,
    /// but a negative int is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankNum
    {
      get { return _rankNum; }
      set { _rankNum = value; }
    }
    private int _challengeNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeNum
    {
      get { return _challengeNum; }
      set { _challengeNum = value; }
    }
    private int _challengeConsume = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"challengeConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeConsume
    {
      get { return _challengeConsume; }
      set { _challengeConsume = value; }
    }
    /// <summary>
    /// This is the 64-bit counterpart of the int fields, with the same varint and skip-when-zero
    /// rules. Values up to 127 take one byte after the key, and each further 7 bits of magnitude
    /// adds one more byte.
    /// </summary>
    private long _cdTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cdTime
    {
      get { return _cdTime; }
      set { _cdTime = value; }
    }
    private int _changeNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"changeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changeNum
    {
      get { return _changeNum; }
      set { _changeNum = value; }
    }
    private int _changeConsume = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"changeConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changeConsume
    {
      get { return _changeConsume; }
      set { _changeConsume = value; }
    }
    /// <summary>
    /// The list is readonly and exposed without a setter, so protobuf-net deserializes by calling
    /// Add on this existing instance. Reading into a reused object therefore appends to the old
    /// entries rather than replacing them. An empty list writes nothing, and each element is
    /// written as its own length-prefixed nested message under tag 8.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ladder_Enemy_Info> _enemy = new global::System.Collections.Generic.List<Ladder_Enemy_Info>();
    [global::ProtoBuf.ProtoMember(8, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ladder_Enemy_Info> enemy
    {
      get { return _enemy; }
    }
  
    /// <summary>
    /// This list is separate from enemy under its own tag 9, even though the element type is the
    /// same. Nothing in this class links the sizes or contents of the two lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ladder_Enemy_Info> _topFive = new global::System.Collections.Generic.List<Ladder_Enemy_Info>();
    [global::ProtoBuf.ProtoMember(9, Name=@"topFive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ladder_Enemy_Info> topFive
    {
      get { return _topFive; }
    }
  
    private int _buyChallengeTime = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyChallengeTime
    {
      get { return _buyChallengeTime; }
      set { _buyChallengeTime = value; }
    }
    /// <summary>
    /// Because false is the declared default, a false value is not sent at all. A reader therefore
    /// cannot tell an explicit false from a field the sender never set.
    /// </summary>
    private bool _isLineup = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isLineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isLineup
    {
      get { return _isLineup; }
      set { _isLineup = value; }
    }
    /// <summary>
    /// Tag 12 is the highest tag in this message. A new field needs a number no peer already uses,
    /// because reusing a number would make old data decode into the wrong property.
    /// </summary>
    private int _integration = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"integration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integration
    {
      get { return _integration; }
      set { _integration = value; }
    }
    /// <summary>
    /// Reports no extension object. Every message class in this file implements IExtensible the
    /// same way.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Has no members, so it serializes to a zero-length payload. The message type alone conveys the
  /// request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info_Req")]
  public class Ladder_Integration_Info_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Integration_Info_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response holding a status code and a list of nested Ladder_Integration_Info entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info_Res")]
  public class Ladder_Integration_Info_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Integration_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Filled in place on read, like the other getter-only lists. A response with no entries writes
    /// only the errorCode field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ladder_Integration_Info_Res.Ladder_Integration_Info> _info = new global::System.Collections.Generic.List<Ladder_Integration_Info_Res.Ladder_Integration_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ladder_Integration_Info_Res.Ladder_Integration_Info> info
    {
      get { return _info; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// Nested inside the response class but registered under its own contract name. All five of its
    /// fields are required, so each entry writes all five tags even when a value is false, 0 or
    /// empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info")]
    public class Ladder_Integration_Info : global::ProtoBuf.IExtensible
    {
      public Ladder_Integration_Info() {}
      
      /// <summary>
      /// Required bools are written even when false, unlike optional bools such as isLineup or
      /// issuccess, which are left out when false.
      /// </summary>
      private bool _isReward;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isReward
      {
        get { return _isReward; }
        set { _isReward = value; }
      }
      private bool _canReward;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"canReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool canReward
      {
        get { return _canReward; }
        set { _canReward = value; }
      }
      /// <summary>
      /// A required int uses the same varint encoding as the optional ones but is always written,
      /// so an id of 0 still produces the tag-3 key and a zero byte.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private int _integration;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"integration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int integration
      {
        get { return _integration; }
        set { _integration = value; }
      }
      /// <summary>
      /// Unlike the optional strings in this file, which start as "", this field has no initializer
      /// and stays null until it is set. The string is stored as sent, and nothing in this class
      /// parses it.
      /// </summary>
      private string _rewards;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string rewards
      {
        get { return _rewards; }
        set { _rewards = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
  }
  
  /// <summary>
  /// Request carrying a single required int under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Reward_Req")]
  public class Ladder_Integration_Reward_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Integration_Reward_Req() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with only a required status code, which is written even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Reward_Res")]
  public class Ladder_Integration_Reward_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Integration_Reward_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Has no fields, so it produces an empty payload like the other parameterless requests here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Info_Req")]
  public class Ladder_Lineup_Info_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Lineup_Info_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Returns a status code and a list of Battle_Unit_Position entries under tag 2. The list is
  /// appended to on read, so use a fresh instance for each response.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Info_Res")]
  public class Ladder_Lineup_Info_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Lineup_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private readonly global::System.Collections.Generic.List<Battle_Unit_Position> _position = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(2, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Position> position
    {
      get { return _position; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Request with a required index, an optional string and a position list. Callers fill position
  /// through Add because the property has no setter.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Req")]
  public class Ladder_Lineup_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Lineup_Req() {}
    
    private int _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Starts as "" and has DefaultValue(""), so an empty string is not written, and a reader that
    /// finds tag 2 missing keeps "". That makes an empty value indistinguishable from an absent
    /// one.
    /// </summary>
    private string _mineInfo = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mineInfo
    {
      get { return _mineInfo; }
      set { _mineInfo = value; }
    }
    /// <summary>
    /// This list uses tag 3 here but tag 2 in Ladder_Lineup_Info_Res. The two classes share the
    /// element type but not the wire layout.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Battle_Unit_Position> _position = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    [global::ProtoBuf.ProtoMember(3, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Battle_Unit_Position> position
    {
      get { return _position; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with only a required status code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Res")]
  public class Ladder_Lineup_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Lineup_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Empty request that serializes to no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Log_Req")]
  public class Ladder_Log_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Log_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response whose list holds nested Log_Info records under tag 2, appended in the order they are
  /// read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Log_Res")]
  public class Ladder_Log_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Log_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private readonly global::System.Collections.Generic.List<Ladder_Log_Res.Log_Info> _log = new global::System.Collections.Generic.List<Ladder_Log_Res.Log_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ladder_Log_Res.Log_Info> log
    {
      get { return _log; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
      
    /// <summary>
    /// All nine fields are optional with defaults. A record whose values all equal their defaults
    /// encodes as a zero-length nested message, yet it still appears as one entry in the log list
    /// when read back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Log_Info")]
    public class Log_Info : global::ProtoBuf.IExtensible
    {
      public Log_Info() {}
      
      /// <summary>
      /// Starts as "" and is left out when empty, so an entry with no avatar text costs no bytes
      /// for this field.
      /// </summary>
      private string _avatar = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string avatar
      {
        get { return _avatar; }
        set { _avatar = value; }
      }
      private string _roleName = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      /// <summary>
      /// Has the same tag number and rules as rankNum in Ladder_Info_Res, but it belongs to a
      /// different contract, so the two are not tied together on the wire.
      /// </summary>
      private int _rankNum = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rankNum
      {
        get { return _rankNum; }
        set { _rankNum = value; }
      }
      private int _fighting = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fighting
      {
        get { return _fighting; }
        set { _fighting = value; }
      }
      private int _attack = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int attack
      {
        get { return _attack; }
        set { _attack = value; }
      }
      private int _defend = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int defend
      {
        get { return _defend; }
        set { _defend = value; }
      }
      /// <summary>
      /// A false value is not sent. A reader sees false both for an explicit false and for a
      /// missing field.
      /// </summary>
      private bool _issuccess = default(bool);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"issuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool issuccess
      {
        get { return _issuccess; }
        set { _issuccess = value; }
      }
      /// <summary>
      /// Encoded as TwosComplement rather than ZigZag, so if a negative value is stored it takes
      /// ten bytes. For example, -3 takes ten bytes after the key, while 3 takes one.
      /// </summary>
      private int _ladderchange = default(int);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ladderchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int ladderchange
      {
        get { return _ladderchange; }
        set { _ladderchange = value; }
      }
      /// <summary>
      /// A 64-bit varint that is left out when 0. A large value near the top of the long range
      /// takes up to ten bytes.
      /// </summary>
      private long _recordtime = default(long);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recordtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long recordtime
      {
        get { return _recordtime; }
        set { _recordtime = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
  
  }
  
  /// <summary>
  /// Empty request; its type alone carries the meaning.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Reset_CD_Req")]
  public class Ladder_Reset_CD_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Reset_CD_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with only a required status code, written even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Reset_CD_Res")]
  public class Ladder_Reset_CD_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Reset_CD_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Empty request that serializes to a zero-length payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Reset_Enemy_Req")]
  public class Ladder_Reset_Enemy_Req : global::ProtoBuf.IExtensible
  {
    public Ladder_Reset_Enemy_Req() {}
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with only a required status code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ladder_Reset_Enemy_Res")]
  public class Ladder_Reset_Enemy_Res : global::ProtoBuf.IExtensible
  {
    public Ladder_Reset_Enemy_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Carries only a required status code. LS2C_Account_Unbind_Res and LS2C_Create_Account_Res have
  /// the same single-field layout, so their bytes are identical for equal codes, and only the type
  /// chosen by the reader tells them apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Bind_Res")]
  public class LS2C_Account_Bind_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Account_Bind_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Unbind_Res")]
  public class LS2C_Account_Unbind_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Account_Unbind_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with a required status code, an optional flag and two optional strings. When both
  /// strings are empty and the flag is false, only tag 1 is written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Channel_And_Version_Res")]
  public class LS2C_Channel_And_Version_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Channel_And_Version_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Left out when false. A reader that gets no tag 2 sees false, the same as an explicit false.
    /// </summary>
    private bool _isEnforceUpgrade = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isEnforceUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isEnforceUpgrade
    {
      get { return _isEnforceUpgrade; }
      set { _isEnforceUpgrade = value; }
    }
    /// <summary>
    /// Starts as "" and is not written when empty. The string is carried as is, and nothing here
    /// checks its format.
    /// </summary>
    private string _versionDownload = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionDownload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionDownload
    {
      get { return _versionDownload; }
      set { _versionDownload = value; }
    }
    private string _versionDesc = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"versionDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionDesc
    {
      get { return _versionDesc; }
      set { _versionDesc = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with a required status code, an optional server id and an optional version string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Confirm_Server_Res")]
  public class LS2C_Confirm_Server_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Confirm_Server_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// DefaultValue(0) means a server id of 0 is not sent. A reader cannot distinguish 0 from a
    /// missing field, so 0 cannot be told apart as a real id.
    /// </summary>
    private int _serverID = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverID
    {
      get { return _serverID; }
      set { _serverID = value; }
    }
    /// <summary>
    /// Not written when empty; a missing field reads back as "".
    /// </summary>
    private string _versionNum = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionNum
    {
      get { return _versionNum; }
      set { _versionNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Create_Account_Res")]
  public class LS2C_Create_Account_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Create_Account_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with a required status code and an optional text field that is left out when empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Announcement_Res")]
  public class LS2C_Login_Announcement_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Login_Announcement_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _announcement = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string announcement
    {
      get { return _announcement; }
      set { _announcement = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Response with a required status code, an optional bool and two optional byte arrays under tags
  /// 3 and 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Challenge_Res")]
  public class LS2C_Login_Challenge_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Login_Challenge_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Left out when false, like the other optional bools in this file.
    /// </summary>
    private bool _requireVerifyCode = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requireVerifyCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool requireVerifyCode
    {
      get { return _requireVerifyCode; }
      set { _requireVerifyCode = value; }
    }
    /// <summary>
    /// Starts as null with DefaultValue(null), so when tag 3 is absent the property is still null
    /// after reading. Code that reads its Length has to check for null first. When present, it is
    /// written as a length-prefixed run of raw bytes.
    /// </summary>
    private byte[] _salt = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"salt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] salt
    {
      get { return _salt; }
      set { _salt = value; }
    }
    /// <summary>
    /// Follows the same rules as salt: null when absent, raw length-prefixed bytes when present,
    /// under tag 4.
    /// </summary>
    private byte[] _b = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"b", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] b
    {
      get { return _b; }
      set { _b = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
  /// <summary>
  /// Has the same byte-array fields as LS2C_Login_Challenge_Res, but at tags 2 and 3 instead of 3
  /// and 4. Because of this, bytes written for one class cannot be read as the other without the
  /// fields landing in the wrong properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Challenge_Verify_Res")]
  public class LS2C_Login_Challenge_Verify_Res : global::ProtoBuf.IExtensible
  {
    public LS2C_Login_Challenge_Verify_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Null until it is set or read from the wire, so code that reads it needs a null check. It is
    /// written only when non-null.
    /// </summary>
    private byte[] _salt = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"salt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] salt
    {
      get { return _salt; }
      set { _salt = value; }
    }
    /// <summary>
    /// Has the same null-when-absent rule as salt in this class, but is carried under tag 3.
    /// </summary>
    private byte[] _b = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"b", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] b
    {
      get { return _b; }
      set { _b = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
