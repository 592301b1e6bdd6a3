/*
 * Describes the setup for one battle as a protobuf-net message with seventeen required fields. It
 * holds integer IDs and a prompt value, and a map scene string with a time limit. Two AI values
 * and a switch time follow, then four info strings for players and NPCs. The record ends with five
 * dialogue slots. Every field is written even at its default, and the serializer fills the object
 * through the setters after the empty constructor.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFirstBattle")]
  public class DicFirstBattle : global::ProtoBuf.IExtensible {
    private int _copyID;
    private int _campID;
    private int _copyPrompt;
    /// <summary>
    /// The spelling mapScence is also the field's wire Name. It should be kept as is wherever that
    /// name is matched as text.
    /// </summary>
    private string _mapScence;
    private int _limitTime;
    private int _startAI;
    /// <summary>
    /// startAI, changeAI and changeAITime are three independent integers. Nothing in this class
    /// ties the switch time to limitTime or checks either for a negative value.
    /// </summary>
    private int _changeAI;
    private int _changeAITime;
    /// <summary>
    /// The player and NPC info come in two fixed string slots each. These strings start as null and
    /// are not parsed here.
    /// </summary>
    private string _copyPlayerInfo1;
    private string _copyPlayerInfo2;
    private string _copyNPCInfo1;
    private string _copyNPCInfo2;
    /// <summary>
    /// Five fixed dialogue slots, startDialogue1 to startDialogue5, sit under tags 13 to 17. A
    /// sixth would need a new property with an unused tag.
    /// </summary>
    private int _startDialogue1;
    private int _startDialogue2;
    private int _startDialogue3;
    private int _startDialogue4;
    private int _startDialogue5;
    public DicFirstBattle() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyID {
      get { return _copyID; }
      set { _copyID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int campID {
      get { return _campID; }
      set { _campID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"copyPrompt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyPrompt {
      get { return _copyPrompt; }
      set { _copyPrompt = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"mapScence", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mapScence {
      get { return _mapScence; }
      set { _mapScence = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limitTime {
      get { return _limitTime; }
      set { _limitTime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"startAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startAI {
      get { return _startAI; }
      set { _startAI = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"changeAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAI {
      get { return _changeAI; }
      set { _changeAI = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"changeAITime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int changeAITime {
      get { return _changeAITime; }
      set { _changeAITime = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"copyPlayerInfo1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyPlayerInfo1 {
      get { return _copyPlayerInfo1; }
      set { _copyPlayerInfo1 = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"copyPlayerInfo2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyPlayerInfo2 {
      get { return _copyPlayerInfo2; }
      set { _copyPlayerInfo2 = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"copyNPCInfo1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyNPCInfo1 {
      get { return _copyNPCInfo1; }
      set { _copyNPCInfo1 = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"copyNPCInfo2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string copyNPCInfo2 {
      get { return _copyNPCInfo2; }
      set { _copyNPCInfo2 = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"startDialogue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startDialogue1 {
      get { return _startDialogue1; }
      set { _startDialogue1 = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"startDialogue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startDialogue2 {
      get { return _startDialogue2; }
      set { _startDialogue2 = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"startDialogue3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startDialogue3 {
      get { return _startDialogue3; }
      set { _startDialogue3 = value; }
    }
    /// <summary>
    /// From tag 16 on, the key takes two bytes (16 × 8 = 128 needs two varint bytes). So
    /// startDialogue4 and startDialogue5 cost one byte more each than the earlier fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"startDialogue4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startDialogue4 {
      get { return _startDialogue4; }
      set { _startDialogue4 = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"startDialogue5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startDialogue5 {
      get { return _startDialogue5; }
      set { _startDialogue5 = value; }
    }
    /// <summary>
    /// Returning null means fields beyond tag 17 are not preserved.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
