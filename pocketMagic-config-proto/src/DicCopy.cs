/*
 * Holds one record of 34 values, 24 integers and 10 strings, that protobuf-net reads and writes
 * under the contract name given on the class. Each private field backs one public property, and
 * each property carries a ProtoMember tag from 1 to 34 that identifies the value in the binary
 * data. The serializer creates the object with the parameterless constructor and then assigns each
 * value it reads through the setters. The properties do no checking or conversion, so any range or
 * cross-reference between values, such as whether an ID refers to an existing record, must be kept
 * by the code that fills or reads the record.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicCopy")]
  public partial class DicCopy : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Backing fields start at the CLR defaults, 0 for integers and null for strings; a value whose
    /// tag does not appear in the input keeps that default, because only tags actually read reach a
    /// setter.
    /// </summary>
    private int _copyID;
    private int _preCopyID;
    private int _battleID;
    private int _copyName;
    private int _copyDes;
    private string _copyThumbPic;
    private string _mapScence;
    private string _cgMap;
    private int _limitTime;
    private int _startAI;
    private int _changeAI;
    private int _changeAITime;
    private int _enterCostGold;
    private int _rewardGold;
    private int _rewardStone;
    private int _rewardOil;
    private int _rewardIron;
    private int _rewardHonor;
    private int _limitMaxTimes;
    private string _WeavailableTactics;
    private string _availableArea;
    private string _availableTactics;
    private string _copyCoordinate;
    private string _weather;
    private int _rewardRankExp;
    private string _copyPrompt;
    private int _copyRegional;
    private int _groupID;
    private string _mineArea;
    private int _parts;
    private int _Target;
    private int _TriggerID;
    private int _AttackNote;
    private int _dropGroupID;
    
    /// <summary>
    /// Gives the serializer a parameterless constructor for creating an empty instance before it
    /// assigns the tagged values; if another constructor were added and this one removed, no
    /// parameterless one would remain.
    /// </summary>
    public DicCopy() {}
    
    /// <summary>
    /// Values are matched by tag number, not by property name or Name text, so renaming a property
    /// keeps old data readable, while changing or reusing a tag does not. TwosComplement writes the
    /// int as a plain varint: the key for tag 1 is (1 &lt;&lt; 3) | 0 = 8, one byte; a value of
    /// 1001 needs 10 bits and so takes two 7-bit bytes; any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyID
    {
      get { return _copyID; }
      set { _copyID = value; }
    }
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this value even when it is 0, so a record with
    /// preCopyID 0 still carries the two bytes 0x10 0x00 instead of omitting the field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"preCopyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int preCopyID
    {
      get { return _preCopyID; }
      set { _preCopyID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleID
    {
      get { return _battleID; }
      set { _battleID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"copyName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyName
    {
      get { return _copyName; }
      set { _copyName = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"copyDes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyDes
    {
      get { return _copyDes; }
      set { _copyDes = value; }
    }
    
    /// <summary>
    /// Strings use the length-delimited wire type 2: the key is (6 &lt;&lt; 3) | 2 = 50, followed
    /// by a varint byte count and the UTF-8 bytes, so a five-character ASCII value takes 1 + 1 + 5
    /// = 7 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"copyThumbPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyThumbPic
    {
      get { return _copyThumbPic; }
      set { _copyThumbPic = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"mapScence", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mapScence
    {
      get { return _mapScence; }
      set { _mapScence = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"cgMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cgMap
    {
      get { return _cgMap; }
      set { _cgMap = value; }
    }
    
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitTime
    {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"startAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startAI
    {
      get { return _startAI; }
      set { _startAI = value; }
    }
    
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"changeAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAI
    {
      get { return _changeAI; }
      set { _changeAI = value; }
    }
    
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"changeAITime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAITime
    {
      get { return _changeAITime; }
      set { _changeAITime = value; }
    }
    
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"enterCostGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enterCostGold
    {
      get { return _enterCostGold; }
      set { _enterCostGold = value; }
    }
    
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardGold
    {
      get { return _rewardGold; }
      set { _rewardGold = value; }
    }
    
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"rewardStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardStone
    {
      get { return _rewardStone; }
      set { _rewardStone = value; }
    }
    
    /// <summary>
    /// From tag 16 onward each key needs two bytes, because (16 &lt;&lt; 3) | 0 = 128 is above the
    /// one-byte varint limit of 127; every field from here to tag 34 therefore costs one extra
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardOil
    {
      get { return _rewardOil; }
      set { _rewardOil = value; }
    }
    
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"rewardIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardIron
    {
      get { return _rewardIron; }
      set { _rewardIron = value; }
    }
    
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"rewardHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardHonor
    {
      get { return _rewardHonor; }
      set { _rewardHonor = value; }
    }
    
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"limitMaxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitMaxTimes
    {
      get { return _limitMaxTimes; }
      set { _limitMaxTimes = value; }
    }
    
    /// <summary>
    /// Serialized data carries the tag, not the capitalised name, so this value and
    /// availableTactics at tag 22 stay distinct however their names are spelled.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"WeavailableTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string WeavailableTactics
    {
      get { return _WeavailableTactics; }
      set { _WeavailableTactics = value; }
    }
    
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"availableArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string availableArea
    {
      get { return _availableArea; }
      set { _availableArea = value; }
    }
    
    [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"availableTactics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string availableTactics
    {
      get { return _availableTactics; }
      set { _availableTactics = value; }
    }
    
    [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"copyCoordinate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyCoordinate
    {
      get { return _copyCoordinate; }
      set { _copyCoordinate = value; }
    }
    
    [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"weather", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string weather
    {
      get { return _weather; }
      set { _weather = value; }
    }
    
    /// <summary>
    /// Tags do not follow type groupings: this integer at 25 sits between the string tags 24 and
    /// 26, and the serializer writes values in tag order, not declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"rewardRankExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardRankExp
    {
      get { return _rewardRankExp; }
      set { _rewardRankExp = value; }
    }
    
    [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"copyPrompt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyPrompt
    {
      get { return _copyPrompt; }
      set { _copyPrompt = value; }
    }
    
    [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"copyRegional", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyRegional
    {
      get { return _copyRegional; }
      set { _copyRegional = value; }
    }
    
    [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupID
    {
      get { return _groupID; }
      set { _groupID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"mineArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mineArea
    {
      get { return _mineArea; }
      set { _mineArea = value; }
    }
    
    [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int parts
    {
      get { return _parts; }
      set { _parts = value; }
    }
    
    /// <summary>
    /// Target, TriggerID and AttackNote start with capitals, unlike their neighbours; the Name
    /// texts repeat that casing, and only the tag numbers 31 to 33 matter to the binary data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"Target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Target
    {
      get { return _Target; }
      set { _Target = value; }
    }
    
    [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"TriggerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerID
    {
      get { return _TriggerID; }
      set { _TriggerID = value; }
    }
    
    [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"AttackNote", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttackNote
    {
      get { return _AttackNote; }
      set { _AttackNote = value; }
    }
    
    [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"dropGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropGroupID
    {
      get { return _dropGroupID; }
      set { _dropGroupID = value; }
    }

    /// <summary>
    /// Returning null gives protobuf-net no extension store, so fields with tags this class does
    /// not declare are dropped when bytes are read, and writing the object out again will not
    /// reproduce them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }

  }

}
