/*
 * Declares protobuf-net message contracts for ladder request/response exchanges. Each request
 * class is empty or small, and each paired response class carries an errorCode plus payload
 * fields. Every class implements IExtensible, which keeps fields it does not recognise in a
 * private extension store so they survive a read-and-rewrite. The field numbers in the ProtoMember
 * attributes define the wire layout, not the property names or their order, so renumbering breaks
 * compatibility with peers. Required fields are always written, while optional scalars equal to
 * their DefaultValue are left off the wire and read back as that default.
 */
namespace rennotia
{
  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Info_Req")]
  public partial class Ladder_Info_Req : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds any unknown fields met during deserialization. It stays null until protobuf-net asks
    /// for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// This is an explicit interface implementation, so the extension store is reachable only
    /// through IExtensible. Extensible.GetExtensionObject creates the store on demand through the
    /// ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Info_Res")]
  public partial class Ladder_Info_Res : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// IsRequired makes this field serialize even when it is 0, so the receiver always gets a
    /// status value. TwosComplement means a plain varint, so a negative code costs ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode { get; set; }

    /// <summary>
    /// This field is optional with a DefaultValue of 0. When rankNum is 0 it is not written, and a
    /// missing field reads back as 0, so zero and absent cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankNum { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeNum { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"challengeConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeConsume { get; set; }

    /// <summary>
    /// cdTime is a long but is still varint-encoded, and it follows the same omit-when-zero rule as
    /// the int fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cdTime { get; set; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"changeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changeNum { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"changeConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int changeConsume { get; set; }

    /// <summary>
    /// The list is get-only and preinitialized, so deserialization adds elements to this existing
    /// list rather than replacing it. Each element is written as its own field-8 entry, and an
    /// empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"enemy")]
    public global::System.Collections.Generic.List<Ladder_Enemy_Info> enemy { get; } = new global::System.Collections.Generic.List<Ladder_Enemy_Info>();

    /// <summary>
    /// This list has the same element type and rules as enemy, but it uses field 9, so the two
    /// lists stay separate on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"topFive")]
    public global::System.Collections.Generic.List<Ladder_Enemy_Info> topFive { get; } = new global::System.Collections.Generic.List<Ladder_Enemy_Info>();

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyChallengeTime { get; set; }

    /// <summary>
    /// The bool uses DataFormat.Default, which is a 0/1 varint. A false value equals the default
    /// and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isLineup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isLineup { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"integration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int integration { get; set; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info_Req")]
  public partial class Ladder_Integration_Info_Req : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info_Res")]
  public partial class Ladder_Integration_Info_Res : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode { get; set; }

    /// <summary>
    /// This is a repeated nested message. Reading appends to this list, so reusing one instance for
    /// a second deserialize accumulates entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"info")]
    public global::System.Collections.Generic.List<Ladder_Integration_Info> info { get; } = new global::System.Collections.Generic.List<Ladder_Integration_Info>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Info")]
      public partial class Ladder_Integration_Info : global::ProtoBuf.IExtensible
      {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The enclosing class is nested inside Ladder_Integration_Info_Res in C#, but its contract
        /// Name carries no outer-class prefix. All five members are required, so false and 0 values
        /// are still written explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isReward { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"canReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool canReward { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"integration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int integration { get; set; }

        /// <summary>
        /// rewards is a required string with no initializer, so it is null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewards { get; set; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
      }

  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Reward_Req")]
  public partial class Ladder_Integration_Reward_Req : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// id is required and therefore written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id { get; set; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Integration_Reward_Res")]
  public partial class Ladder_Integration_Reward_Res : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// This response has only a required status code, which is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode { get; set; }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Info_Req")]
  public partial class Ladder_Lineup_Info_Req : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Info_Res")]
  public partial class Ladder_Lineup_Info_Res : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode { get; set; }

    /// <summary>
    /// Reading appends into this preinitialized list of Battle_Unit_Position entries, and nothing
    /// is written when the list is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"position")]
    public global::System.Collections.Generic.List<Battle_Unit_Position> position { get; } = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract(Name=@"Ladder_Lineup_Req")]
  public partial class Ladder_Lineup_Req : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// index is required and always written, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index { get; set; }

    /// <summary>
    /// The initializer matches the DefaultValue, so an untouched mineInfo is omitted on write, and
    /// a missing field leaves the initial value in place on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mineInfo { get; set; } = "";

    /// <summary>
    /// This list has the same append-on-read behaviour as the position list in
    /// Ladder_Lineup_Info_Res, but here it is field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"position")]
    public global::System.Collections.Generic.List<Battle_Unit_Position> position { get; } = new global::System.Collections.Generic.List<Battle_Unit_Position>();
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
