/*
 * Declares plain data classes that protobuf-net maps to and from protocol-buffer messages. Each
 * property's ProtoMember attribute fixes its field number, whether it is always written, and its
 * wire encoding: varint for ints, longs, bools and enums, and four fixed bytes for floats. The
 * classes hold no logic and share no state; protobuf-net fills them through the public setters
 * (or, for Ranking_Reward.items, by adding to the existing list) and reads them back through the
 * getters. Optional members pair a DefaultValue with a matching field initializer, so a value
 * equal to the default is left off the wire and an absent field reads back as that same value.
 * Every class implements IExtensible but never hands out an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using global::ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Message with one required integer under tag 1 and ten optional members under tags 2 to 11. A
    /// freshly constructed instance serializes only taskType, because every other member still
    /// holds its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pvp_Sync_Task_Struct")]
    public class Pvp_Sync_Task_Struct : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it starts at 0. As a required member it is written even when 0,
        /// because protobuf-net skips only members that carry a default.
        /// </summary>
        private int _taskType;
        /// <summary>
        /// The optional ints start at 0, which equals their DefaultValue. A 0 is therefore never
        /// sent, and a field missing from incoming data leaves the property at 0.
        /// </summary>
        private int _arg1 = default(int);
        private int _arg2 = default(int);
        private int _arg3 = default(int);
        private int _arg4 = default(int);
        private int _arg5 = default(int);
        private int _arg6 = default(int);
        private int _arg7 = default(int);
        /// <summary>
        /// The flags start at false to match DefaultValue(false), so only a true flag reaches the
        /// wire, as a varint 1.
        /// </summary>
        private bool _if1 = default(bool);
        private bool _if2 = default(bool);
        private bool _if3 = default(bool);
        /// <summary>
        /// The empty constructor lets protobuf-net create an instance before assigning members; all
        /// starting state comes from the field initializers above.
        /// </summary>
        public Pvp_Sync_Task_Struct() {
        }
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint. For example 5 takes one byte and 300
        /// takes two, while any negative value takes ten because it is sign-extended to 64 bits
        /// first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskType
        {
            get { return _taskType; }
            set { _taskType = value; }
        }
        /// <summary>
        /// IsRequired = false together with DefaultValue(0) makes protobuf-net skip this member
        /// when it equals 0. If the default changes, the attribute and the _arg1 initializer must
        /// change together. Otherwise a value equal to the new default would be omitted on write
        /// but read back as the old initializer value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg1
        {
            get { return _arg1; }
            set { _arg1 = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg2
        {
            get { return _arg2; }
            set { _arg2 = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arg3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg3
        {
            get { return _arg3; }
            set { _arg3 = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"arg4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg4
        {
            get { return _arg4; }
            set { _arg4 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"arg5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg5
        {
            get { return _arg5; }
            set { _arg5 = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"arg6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg6
        {
            get { return _arg6; }
            set { _arg6 = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"arg7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arg7
        {
            get { return _arg7; }
            set { _arg7 = value; }
        }
        /// <summary>
        /// DataFormat.Default for a bool is a varint holding 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"if1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool if1
        {
            get { return _if1; }
            set { _if1 = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"if2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool if2
        {
            get { return _if2; }
            set { _if2 = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"if3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool if3
        {
            get { return _if3; }
            set { _if3 = value; }
        }
        /// <summary>
        /// Returns null on every call, whatever createIfMissing says, so the instance offers
        /// protobuf-net no extension object for holding fields outside the declared tags.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Message with two required ints; both are always written. A message for health 0 therefore
	/// still carries tag 2 explicitly rather than relying on a default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pvp_Sync_Blood_Struct")]
	public class Pvp_Sync_Blood_Struct : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Neither field has an initializer, so both start at 0 until set or decoded.
        /// </summary>
        private int _instanceID;
        private int _health;
        public Pvp_Sync_Blood_Struct() {
        }
        
		/// <summary>
		/// Written as a varint; a negative id costs ten bytes, while a small positive one costs one
		/// or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instanceID
		{
            get { return _instanceID; }
            set { _instanceID = value; }
        }
		/// <summary>
		/// Required, so 0 and negative values are sent like any other value, never dropped as a
		/// default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int health
		{
            get { return _health; }
            set { _health = value; }
        }
        /// <summary>
        /// Returns null on every call, as in the other classes, so no extension data is kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Message with four required members: an id, two integer coordinates under tags 2 and 3, and a
	/// flag. All four are written on every serialization, including a false flag and zero
	/// coordinates.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pvp_Sync_Position_Struct")]
	public class Pvp_Sync_Position_Struct : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The fields have no initializers; all start at 0 or false, and the required markings mean
        /// those values are still sent.
        /// </summary>
        private int _instanceID;
        private int _pos_x;
        private int _pos_z;
        private bool _isParatrooper;
        public Pvp_Sync_Position_Struct() {
        }
        
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instanceID
		{
            get { return _instanceID; }
            set { _instanceID = value; }
        }
		/// <summary>
		/// Coordinates are whole ints encoded as varints, so a value between -1 and 127 inclusive
		/// takes one byte only when non-negative; any negative coordinate takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_x
		{
            get { return _pos_x; }
            set { _pos_x = value; }
        }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_z
		{
            get { return _pos_z; }
            set { _pos_z = value; }
        }
		/// <summary>
		/// A required bool: false is written explicitly as varint 0 under tag 4 rather than
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isParatrooper", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isParatrooper
		{
            get { return _isParatrooper; }
            set { _isParatrooper = value; }
        }
        /// <summary>
        /// Returns null on every call, so fields under undeclared tags are not held on this
        /// instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Message carrying a single required int. Every serialized instance contains tag 1, even when
	/// the value is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pvp_Sync_BattleOver_Struct")]
	public class Pvp_Sync_BattleOver_Struct : global::ProtoBuf.IExtensible
	{
        private int _battleResult;
        public Pvp_Sync_BattleOver_Struct() {
        }
        
		/// <summary>
		/// Any int round-trips unchanged; the class places no limit on which values are meaningful.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleResult
		{
            get { return _battleResult; }
            set { _battleResult = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Pairs a required pair of rank bounds with a repeated list of Activity_Item sub-messages. The
	/// bounds are stored exactly as given; any ordering between startRank and endRank is left to
	/// whoever fills the object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Ranking_Reward")]
	public class Ranking_Reward : global::ProtoBuf.IExtensible
	{
        private int _startRank;
        private int _endRank;
        /// <summary>
        /// The list is created once and is readonly, so items is never null. protobuf-net fills it
        /// by adding each decoded element. Decoding again into the same instance therefore appends
        /// to the existing elements instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Activity_Item> _items = new global::System.Collections.Generic.List<Activity_Item>();
        public Ranking_Reward() {
        }
        
		/// <summary>
		/// Required, so rank 0 is still written; both bounds travel as varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"startRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startRank
		{
            get { return _startRank; }
            set { _startRank = value; }
        }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endRank
		{
            get { return _endRank; }
            set { _endRank = value; }
        }
		/// <summary>
		/// A repeated message field has no IsRequired or DefaultValue. An empty list writes
		/// nothing, and each element is written as its own length-prefixed message under tag 3, so
		/// three items produce three tag-3 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Activity_Item> items
		{
            // There is no setter, so callers change the list contents but cannot swap the list
            // itself.
            get { return _items; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// A ranking row with three required members (tags 1 to 3) and four optional ones (tags 4 to 7)
	/// that are dropped from the wire when equal to their defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Ranking_Value")]
	public class Ranking_Value : global::ProtoBuf.IExtensible
	{
        private int _rankNum;
        private int _campId;
        /// <summary>
        /// _name has no initializer, so it is null until assigned or decoded, unlike _avatar which
        /// starts as an empty string.
        /// </summary>
        private string _name;
        private int _value = default(int);
        private int _level = default(int);
        private int _roleId = default(int);
        /// <summary>
        /// Starting at "" matches DefaultValue(""). An empty avatar is therefore not sent, and an
        /// absent one reads back as "" rather than null.
        /// </summary>
        private string _avatar = "";
        public Ranking_Value() {
        }
        
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankNum
		{
            get { return _rankNum; }
            set { _rankNum = value; }
        }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campId
		{
            get { return _campId; }
            set { _campId = value; }
        }
		/// <summary>
		/// A required string, written as length-prefixed UTF-8 bytes under tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
		{
            get { return _name; }
            set { _name = value; }
        }
		/// <summary>
		/// Inside this property's setter, the name value means the setter's implicit parameter
		/// rather than the property itself, so _value receives the incoming number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value
		{
            get { return _value; }
            set { _value = value; }
        }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
		{
            get { return _level; }
            set { _level = value; }
        }
		/// <summary>
		/// roleId is optional with default 0, so a row whose roleId is 0 looks on the wire exactly
		/// like a row that never set it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleId
		{
            get { return _roleId; }
            set { _roleId = value; }
        }
		/// <summary>
		/// A string default of "" works like the int defaults: the member is skipped only when the
		/// string equals "" exactly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string avatar
		{
            get { return _avatar; }
            set { _avatar = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Six optional int members, all defaulting to 0. An instance with every amount at 0 serializes
	/// to an empty message, and decoding an empty message yields all zeros.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Resource_Mes")]
	public class Resource_Mes : global::ProtoBuf.IExtensible
	{
        private int _gold = default(int);
        private int _stone = default(int);
        private int _oil = default(int);
        private int _iron = default(int);
        private int _rank = default(int);
        private int _honor = default(int);
        public Resource_Mes() {
        }
        
        /// <summary>
        /// Placing DefaultValue before or after ProtoMember makes no difference; only the attribute
        /// values matter.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gold
		{
            get { return _gold; }
            set { _gold = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stone
		{
            get { return _stone; }
            set { _stone = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oil
		{
            get { return _oil; }
            set { _oil = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iron
		{
            get { return _iron; }
            set { _iron = value; }
        }
        /// <summary>
        /// rank is optional like the resource amounts, so a 0 here cannot be told apart from an
        /// unsent value after decoding.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
		{
            get { return _rank; }
            set { _rank = value; }
        }
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
		{
            get { return _honor; }
            set { _honor = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Fourteen optional members, tags 1 to 14. Only values that differ from their defaults are
	/// written, so a freshly constructed item serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Sale_Item")]
	public class Sale_Item : global::ProtoBuf.IExtensible
	{
        private int _id = default(int);
        private int _itemId = default(int);
        private int _saleLimit = default(int);
        private int _limitValue = default(int);
        private int _amount = default(int);
        private int _saleAmount = default(int);
        /// <summary>
        /// The one float member; it starts at 0, matching its DefaultValue, so a rebate of 0 is
        /// never sent.
        /// </summary>
        private float _rebate = default(float);
        private int _surplusNum = default(int);
        private int _limitNum = default(int);
        private int _buyNum = default(int);
        private int _canBuyNum = default(int);
        private int _day = default(int);
        private int _num = default(int);
        /// <summary>
        /// The one long member, starting at 0 to match DefaultValue(default(long)).
        /// </summary>
        private long _limitTime = default(long);
        public Sale_Item() {
        }
        
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
		{
            get { return _id; }
            set { _id = value; }
        }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
		{
            get { return _itemId; }
            set { _itemId = value; }
        }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"saleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int saleLimit
		{
            get { return _saleLimit; }
            set { _saleLimit = value; }
        }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitValue
		{
            get { return _limitValue; }
            set { _limitValue = value; }
        }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int amount
		{
            get { return _amount; }
            set { _amount = value; }
        }
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"saleAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int saleAmount
		{
            get { return _saleAmount; }
            set { _saleAmount = value; }
        }
		/// <summary>
		/// FixedSize on a float writes exactly four bytes (32-bit wire type), so 0.5 and 1000.25
		/// cost the same space. Only a value equal to 0 is skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rebate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rebate
		{
            get { return _rebate; }
            set { _rebate = value; }
        }
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"surplusNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int surplusNum
		{
            get { return _surplusNum; }
            set { _surplusNum = value; }
        }
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitNum
		{
            get { return _limitNum; }
            set { _limitNum = value; }
        }
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyNum
		{
            get { return _buyNum; }
            set { _buyNum = value; }
        }
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"canBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canBuyNum
		{
            get { return _canBuyNum; }
            set { _canBuyNum = value; }
        }
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day
		{
            get { return _day; }
            set { _day = value; }
        }
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
		{
            get { return _num; }
            set { _num = value; }
        }
		/// <summary>
		/// Encoded as a varint long: non-negative values need at most nine bytes, negative ones
		/// always ten, and 0 is omitted as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long limitTime
		{
            get { return _limitTime; }
            set { _limitTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Sixteen optional members under tags 1 to 16, mixing varint ints with four-byte floats. Each
	/// member is written only when it differs from 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BI_Vip_Mes")]
	public class BI_Vip_Mes : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The int fields start at 0, matching their DefaultValue attributes.
        /// </summary>
        private int _vipDegree = default(int);
        private int _requireDiamond = default(int);
        private int _freeAccMinutes = default(int);
        /// <summary>
        /// The float fields start at 0.0f, matching DefaultValue(default(float)), so zero values
        /// are omitted.
        /// </summary>
        private float _goldProduce = default(float);
        private float _stoneProduce = default(float);
        private float _ironProduce = default(float);
        private float _oilProduce = default(float);
        private int _rankRefreshTimes = default(int);
        private int _battleRefreshTimes = default(int);
        private int _shipRefreshTimes = default(int);
        private int _workerNum = default(int);
        private float _partsDiscount = default(float);
        private float _lifeAdd = default(float);
        private float _attackAdd = default(float);
        private float _defenseAdd = default(float);
        private float _rankAdd = default(float);
        public BI_Vip_Mes() {
        }
        
		/// <summary>
		/// vipDegree is optional, so degree 0 is never sent and an absent tag 1 decodes as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipDegree
		{
            get { return _vipDegree; }
            set { _vipDegree = value; }
        }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requireDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requireDiamond
		{
            get { return _requireDiamond; }
            set { _requireDiamond = value; }
        }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeAccMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int freeAccMinutes
		{
            get { return _freeAccMinutes; }
            set { _freeAccMinutes = value; }
        }
		/// <summary>
		/// A fixed four-byte float. Unlike the varint ints, its size does not depend on the
		/// magnitude of the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goldProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float goldProduce
		{
            get { return _goldProduce; }
            set { _goldProduce = value; }
        }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stoneProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float stoneProduce
		{
            get { return _stoneProduce; }
            set { _stoneProduce = value; }
        }
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ironProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ironProduce
		{
            get { return _ironProduce; }
            set { _ironProduce = value; }
        }
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"oilProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float oilProduce
		{
            get { return _oilProduce; }
            set { _oilProduce = value; }
        }
		/// <summary>
		/// The three refresh counts (tags 8 to 10) are varint ints that share the zero-default
		/// omission.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rankRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankRefreshTimes
		{
            get { return _rankRefreshTimes; }
            set { _rankRefreshTimes = value; }
        }
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battleRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleRefreshTimes
		{
            get { return _battleRefreshTimes; }
            set { _battleRefreshTimes = value; }
        }
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shipRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shipRefreshTimes
		{
            get { return _shipRefreshTimes; }
            set { _shipRefreshTimes = value; }
        }
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"workerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int workerNum
		{
            get { return _workerNum; }
            set { _workerNum = value; }
        }
		/// <summary>
		/// The last five members (tags 12 to 16) are fixed-size floats; each costs one tag byte
		/// plus four data bytes when present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"partsDiscount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float partsDiscount
		{
            get { return _partsDiscount; }
            set { _partsDiscount = value; }
        }
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lifeAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float lifeAdd
		{
            get { return _lifeAdd; }
            set { _lifeAdd = value; }
        }
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"attackAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float attackAdd
		{
            get { return _attackAdd; }
            set { _attackAdd = value; }
        }
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"defenseAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float defenseAdd
		{
            get { return _defenseAdd; }
            set { _defenseAdd = value; }
        }
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rankAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rankAdd
		{
            get { return _rankAdd; }
            set { _rankAdd = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

	/// <summary>
	/// Message with two optional ints and an optional ResourceEnum member whose default is a named
	/// enum value rather than zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Vip_Refresh")]
	public class Vip_Refresh : global::ProtoBuf.IExtensible
	{
        private int _cost = default(int);
        private int _num = default(int);
        /// <summary>
        /// Starts at ResourceEnum.GOLD to match DefaultValue(ResourceEnum.GOLD). A GOLD value is
        /// therefore not written, and a missing tag 3 reads back as GOLD because the initializer,
        /// not the CLR zero value, decides the result.
        /// </summary>
        private ResourceEnum _resource = ResourceEnum.GOLD;
        public Vip_Refresh() {
        }
        
		/// <summary>
		/// cost is optional with default 0, so a zero cost leaves tag 1 off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost
		{
            get { return _cost; }
            set { _cost = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
		{
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// The enum is sent as its underlying integer in varint form. The DefaultValue here must
        /// stay in step with the _resource initializer, for the same reason as the int defaults.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(ResourceEnum.GOLD)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResourceEnum resource
		{
            get { return _resource; }
            set { _resource = value; }
        }
        /// <summary>
        /// Returns null on every call, like every other class in this set, so no extension object
        /// is ever provided.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }

}
