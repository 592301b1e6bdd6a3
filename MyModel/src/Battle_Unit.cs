/*
 * Holds one battle unit's stats as a protocol-buffers message mapped by protobuf-net attributes.
 * It carries integer ids and levels, float combat and movement figures, display strings, one flag,
 * and a repeated list of nested Skill entries, each pairing a skill number with a level. Each
 * ProtoMember number is the field's wire tag, so renumbering or reusing one breaks data already
 * written. Every optional member's field initializer equals its DefaultValue, so protobuf-net
 * skips values still at that default when writing and restores them from the initializer when
 * reading. The class only stores values; nothing here validates or derives them.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Unit")]
  public partial class Battle_Unit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before setting members
    /// from the stream; defaults come from the field initializers, so the body stays empty.
    /// </summary>
    public Battle_Unit() {}
    
    /// <summary>
    /// Integer members use TwosComplement, the plain varint encoding: an id of 300 takes two bytes
    /// after the tag, while a negative id such as -1 is sign-extended to 64 bits and takes ten.
    /// </summary>
    private int _battleUnitID = default(int);
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, an id of 0 is never put on the wire; a reader
    /// finds tag 1 absent and keeps the initializer's 0, so a stored 0 and a missing field read
    /// back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleUnitID
    {
      get { return _battleUnitID; }
      set { _battleUnitID = value; }
    }
    /// <summary>
    /// Unit level at tag 2; like the other optional ints it is omitted when 0 and accepts any int,
    /// negative included.
    /// </summary>
    private int _unitLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unitLevel
    {
      get { return _unitLevel; }
      set { _unitLevel = value; }
    }
    /// <summary>
    /// storageNum sits at tag 3; no limit is applied here, so the reader gets whatever int was
    /// sent.
    /// </summary>
    private int _storageNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"storageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int storageNum
    {
      get { return _storageNum; }
      set { _storageNum = value; }
    }
    /// <summary>
    /// campID at tag 4 is a bare int; the class attaches no meaning to particular values.
    /// </summary>
    private int _campID = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campID
    {
      get { return _campID; }
      set { _campID = value; }
    }
    /// <summary>
    /// type and subType, tags 5 and 6, are stored independently; no code here checks that a subType
    /// fits its type.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _subType = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subType
    {
      get { return _subType; }
      set { _subType = value; }
    }
    /// <summary>
    /// cannonType and modelAmount at tags 7 and 8 follow the same optional-int rules: 0 is skipped
    /// on write and restored on read.
    /// </summary>
    private int _cannonType = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cannonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cannonType
    {
      get { return _cannonType; }
      set { _cannonType = value; }
    }
    private int _modelAmount = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"modelAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int modelAmount
    {
      get { return _modelAmount; }
      set { _modelAmount = value; }
    }
    private int _effectID = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"effectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int effectID
    {
      get { return _effectID; }
      set { _effectID = value; }
    }
    /// <summary>
    /// nameInCh and nameInEn are ints rather than strings, at tags 10 and 11, so this message
    /// carries no name text of its own.
    /// </summary>
    private int _nameInCh = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nameInCh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nameInCh
    {
      get { return _nameInCh; }
      set { _nameInCh = value; }
    }
    private int _nameInEn = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nameInEn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nameInEn
    {
      get { return _nameInEn; }
      set { _nameInEn = value; }
    }
    /// <summary>
    /// String members start as "" to match DefaultValue(""): an empty model is not written, and a
    /// message without tag 12 leaves "" here rather than null. DataFormat.Default writes the string
    /// length-prefixed as UTF-8.
    /// </summary>
    private string _model = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model
    {
      get { return _model; }
      set { _model = value; }
    }
    /// <summary>
    /// icon at tag 13 follows the same empty-string rule as model.
    /// </summary>
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// health at tag 14 is this definition's value; Battle_Unit_Position has its own health at tag
    /// 6, and nothing here links the two.
    /// </summary>
    private int _health = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int health
    {
      get { return _health; }
      set { _health = value; }
    }
    /// <summary>
    /// attackDamage, frontArmor and sideArmor, tags 15 to 17, are ints; front and side armor are
    /// kept as separate values with no relation enforced.
    /// </summary>
    private int _attackDamage = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"attackDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackDamage
    {
      get { return _attackDamage; }
      set { _attackDamage = value; }
    }
    private int _frontArmor = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"frontArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int frontArmor
    {
      get { return _frontArmor; }
      set { _frontArmor = value; }
    }
    private int _sideArmor = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sideArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sideArmor
    {
      get { return _sideArmor; }
      set { _sideArmor = value; }
    }
    /// <summary>
    /// Float members use FixedSize, so each takes four bytes after its tag whatever the value, 0.5f
    /// and 1000f alike; 0f equals the DefaultValue and is skipped.
    /// </summary>
    private float _attackFrequency = default(float);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"attackFrequency", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attackFrequency
    {
      get { return _attackFrequency; }
      set { _attackFrequency = value; }
    }
    /// <summary>
    /// attackRange and disAttackRange, tags 19 and 20, are independent floats; no ordering between
    /// them is checked here.
    /// </summary>
    private float _attackRange = default(float);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"attackRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float attackRange
    {
      get { return _attackRange; }
      set { _attackRange = value; }
    }
    private float _disAttackRange = default(float);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"disAttackRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float disAttackRange
    {
      get { return _disAttackRange; }
      set { _disAttackRange = value; }
    }
    /// <summary>
    /// sightRange at tag 21 is kept apart from the attack ranges; nothing compares them.
    /// </summary>
    private float _sightRange = default(float);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"sightRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float sightRange
    {
      get { return _sightRange; }
      set { _sightRange = value; }
    }
    /// <summary>
    /// The five terrain speeds at tags 22 to 26 are separate floats, one per ground kind named in
    /// each property; a speed of 0 on a terrain writes no bytes for it.
    /// </summary>
    private float _speedOnGrass = default(float);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"speedOnGrass", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float speedOnGrass
    {
      get { return _speedOnGrass; }
      set { _speedOnGrass = value; }
    }
    private float _speedOnHill = default(float);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"speedOnHill", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float speedOnHill
    {
      get { return _speedOnHill; }
      set { _speedOnHill = value; }
    }
    private float _speedOnSand = default(float);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"speedOnSand", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float speedOnSand
    {
      get { return _speedOnSand; }
      set { _speedOnSand = value; }
    }
    private float _speedOnSnow = default(float);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"speedOnSnow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float speedOnSnow
    {
      get { return _speedOnSnow; }
      set { _speedOnSnow = value; }
    }
    private float _speedOnRoad = default(float);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"speedOnRoad", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float speedOnRoad
    {
      get { return _speedOnRoad; }
      set { _speedOnRoad = value; }
    }
    /// <summary>
    /// rotationSpeed at tag 27 carries no unit or limit in this class.
    /// </summary>
    private float _rotationSpeed = default(float);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"rotationSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rotationSpeed
    {
      get { return _rotationSpeed; }
      set { _rotationSpeed = value; }
    }
    /// <summary>
    /// accurateRate, dodgeRate and critRate, tags 28 to 30, are stored as given; no clamping to a
    /// range such as 0 to 1 happens here.
    /// </summary>
    private float _accurateRate = default(float);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"accurateRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float accurateRate
    {
      get { return _accurateRate; }
      set { _accurateRate = value; }
    }
    private float _dodgeRate = default(float);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dodgeRate
    {
      get { return _dodgeRate; }
      set { _dodgeRate = value; }
    }
    private float _critRate = default(float);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float critRate
    {
      get { return _critRate; }
      set { _critRate = value; }
    }
    /// <summary>
    /// innerRange with innerDamageRate and outerRange with outerDamageRate, tags 31 to 34, form two
    /// range-and-rate pairs; this class does not require the inner range to be smaller than the
    /// outer one.
    /// </summary>
    private float _innerRange = default(float);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"innerRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float innerRange
    {
      get { return _innerRange; }
      set { _innerRange = value; }
    }
    private float _innerDamageRate = default(float);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"innerDamageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float innerDamageRate
    {
      get { return _innerDamageRate; }
      set { _innerDamageRate = value; }
    }
    private float _outerRange = default(float);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"outerRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float outerRange
    {
      get { return _outerRange; }
      set { _outerRange = value; }
    }
    private float _outerDamageRate = default(float);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"outerDamageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float outerDamageRate
    {
      get { return _outerDamageRate; }
      set { _outerDamageRate = value; }
    }
    /// <summary>
    /// speedForView, enginePowerForView and weightForView, tags 35 to 37, are strings, so any units
    /// or formatting travel inside the text and nothing here parses them into numbers.
    /// </summary>
    private string _speedForView = "";
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"speedForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string speedForView
    {
      get { return _speedForView; }
      set { _speedForView = value; }
    }
    private string _enginePowerForView = "";
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"enginePowerForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string enginePowerForView
    {
      get { return _enginePowerForView; }
      set { _enginePowerForView = value; }
    }
    private string _weightForView = "";
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"weightForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string weightForView
    {
      get { return _weightForView; }
      set { _weightForView = value; }
    }
    /// <summary>
    /// rewardPower at tag 38 is an optional int with the usual 0-is-omitted rule.
    /// </summary>
    private int _rewardPower = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"rewardPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardPower
    {
      get { return _rewardPower; }
      set { _rewardPower = value; }
    }
    /// <summary>
    /// deathParticle and deathAction, tags 39 and 40, are plain strings; an empty value is left off
    /// the wire and read back as "".
    /// </summary>
    private string _deathParticle = "";
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"deathParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deathParticle
    {
      get { return _deathParticle; }
      set { _deathParticle = value; }
    }
    private string _deathAction = "";
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"deathAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deathAction
    {
      get { return _deathAction; }
      set { _deathAction = value; }
    }
    /// <summary>
    /// classLevel and starLevel at tags 41 and 42 are stored separately from unitLevel at tag 2; no
    /// relation among the three is kept here.
    /// </summary>
    private int _classLevel = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"classLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int classLevel
    {
      get { return _classLevel; }
      set { _classLevel = value; }
    }
    private int _starLevel = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
    /// <summary>
    /// isSpecial is a bool written as a varint 0 or 1; false equals the default and is not written,
    /// so absent and false read the same.
    /// </summary>
    private bool _isSpecial = default(bool);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"isSpecial", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSpecial
    {
      get { return _isSpecial; }
      set { _isSpecial = value; }
    }
    /// <summary>
    /// The skill list is readonly and created with the instance, so it is never null and starts
    /// empty. Because the property has only a getter, protobuf-net fills it by adding to this
    /// existing list, and deserializing into an instance that already holds entries appends rather
    /// than replaces. Each entry goes out as a length-prefixed nested Skill message under tag 44,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Battle_Unit.Skill> _skill = new global::System.Collections.Generic.List<rennotia.Battle_Unit.Skill>();
    [global::ProtoBuf.ProtoMember(44, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Battle_Unit.Skill> skill
    {
      get { return _skill; }
    }

    /// <summary>
    /// Explicit IExtensible implementation that returns null whether or not createIfMissing is set,
    /// so the instance keeps no extension data store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
    public partial class Skill : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Skill is a nested message holding one skill number and its level; protobuf-net creates it
      /// through this constructor for each list entry it reads.
      /// </summary>
      public Skill() {}

      /// <summary>
      /// Both Skill members are IsRequired, so they are written even when 0 and carry no
      /// DefaultValue; a fresh Skill starts with 0 in each.
      /// </summary>
      private int _skill;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int skill
      {
        get { return _skill; }
        set { _skill = value; }
      }
      /// <summary>
      /// level is paired with skill inside the same entry; a unit holding the same skill twice
      /// keeps both entries, since the list does no de-duplication.
      /// </summary>
      private int _level;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }

      /// <summary>
      /// Returns null in every case, as the outer class does, so Skill keeps no extension data
      /// either.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return null;
      }

    }

  }
}
