/*
 * Holds one record of twenty-two values, twenty integers and two floats, under the protobuf-net
 * contract DicBattleUnitStarInfo. Every property simply forwards to its private field. Every one
 * is marked IsRequired, so serialization writes all twenty-two tags even when they hold 0. Each
 * value's identity on the wire is its tag number: reordering or renaming the properties leaves the
 * encoding unchanged, while changing a tag breaks data already encoded. Nothing is computed here,
 * and consumers read the deserialized properties directly.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 兵种升星表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBattleUnitStarInfo")]
    public class DicBattleUnitStarInfo : IExtensible
    {
    	/// <summary>
        ///  兵种ID
        /// </summary>
		private int _unitId;
        /// <summary>
        /// Tags 1 through 15 fit the field number and wire type into a single header byte; for
        /// example, field 1 as a varint encodes as 0x08. Tags 16 and above need two header bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"unitId", DataFormat = DataFormat.TwosComplement)]
        public int unitId {
            get { return _unitId; }
            set { _unitId = value; }
        }
    	/// <summary>
        ///  星等级
        /// </summary>
		private int _starLevel;
        /// <summary>
        /// starLevel and unitId are separate fields. Nothing in this class ties a star level to a
        /// unit or rejects a repeated unitId and starLevel pair, so duplicates come through as
        /// separate records.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"starLevel", DataFormat = DataFormat.TwosComplement)]
        public int starLevel {
            get { return _starLevel; }
            set { _starLevel = value; }
        }
    	/// <summary>
        ///  健康加成
        /// </summary>
		private int _addHealth;
        [ProtoMember(3, IsRequired = true, Name = @"addHealth", DataFormat = DataFormat.TwosComplement)]
        public int addHealth {
            get { return _addHealth; }
            set { _addHealth = value; }
        }
    	/// <summary>
        ///  正面护甲加成
        /// </summary>
		private int _addFrontArmor;
        [ProtoMember(4, IsRequired = true, Name = @"addFrontArmor", DataFormat = DataFormat.TwosComplement)]
        public int addFrontArmor {
            get { return _addFrontArmor; }
            set { _addFrontArmor = value; }
        }
    	/// <summary>
        ///  侧面护甲加成
        /// </summary>
		private int _addSideArmor;
        [ProtoMember(5, IsRequired = true, Name = @"addSideArmor", DataFormat = DataFormat.TwosComplement)]
        public int addSideArmor {
            get { return _addSideArmor; }
            set { _addSideArmor = value; }
        }
    	/// <summary>
        ///  攻击加成
        /// </summary>
		private int _addAttack;
        [ProtoMember(6, IsRequired = true, Name = @"addAttack", DataFormat = DataFormat.TwosComplement)]
        public int addAttack {
            get { return _addAttack; }
            set { _addAttack = value; }
        }
    	/// <summary>
        ///  移动加成
        /// </summary>
		private int _addMove;
        [ProtoMember(7, IsRequired = true, Name = @"addMove", DataFormat = DataFormat.TwosComplement)]
        public int addMove {
            get { return _addMove; }
            set { _addMove = value; }
        }
    	/// <summary>
        ///  射程加成
        /// </summary>
		private int _addRange;
        [ProtoMember(8, IsRequired = true, Name = @"addRange", DataFormat = DataFormat.TwosComplement)]
        public int addRange {
            get { return _addRange; }
            set { _addRange = value; }
        }
    	/// <summary>
        ///  命中加成
        /// </summary>
		private int _addHit;
        [ProtoMember(9, IsRequired = true, Name = @"addHit", DataFormat = DataFormat.TwosComplement)]
        public int addHit {
            get { return _addHit; }
            set { _addHit = value; }
        }
    	/// <summary>
        ///  回避加成
        /// </summary>
		private int _addEscape;
        [ProtoMember(10, IsRequired = true, Name = @"addEscape", DataFormat = DataFormat.TwosComplement)]
        public int addEscape {
            get { return _addEscape; }
            set { _addEscape = value; }
        }
    	/// <summary>
        ///  暴击加成
        /// </summary>
		private int _addCrit;
        [ProtoMember(11, IsRequired = true, Name = @"addCrit", DataFormat = DataFormat.TwosComplement)]
        public int addCrit {
            get { return _addCrit; }
            set { _addCrit = value; }
        }
    	/// <summary>
        ///  战斗力加成
        /// </summary>
		private int _fighting;
        [ProtoMember(12, IsRequired = true, Name = @"fighting", DataFormat = DataFormat.TwosComplement)]
        public int fighting {
            get { return _fighting; }
            set { _fighting = value; }
        }
    	/// <summary>
        ///  升星需要物品ID
        /// </summary>
		private int _needItemId;
        [ProtoMember(13, IsRequired = true, Name = @"needItemId", DataFormat = DataFormat.TwosComplement)]
        public int needItemId {
            get { return _needItemId; }
            set { _needItemId = value; }
        }
    	/// <summary>
        ///  升星需要物品数量
        /// </summary>
		private int _needItemNum;
        [ProtoMember(14, IsRequired = true, Name = @"needItemNum", DataFormat = DataFormat.TwosComplement)]
        public int needItemNum {
            get { return _needItemNum; }
            set { _needItemNum = value; }
        }
    	/// <summary>
        ///  技能ID
        /// </summary>
		private int _skillID;
        /// <summary>
        /// skillID is tag 15, the last tag whose header fits in one byte: (15 &lt;&lt; 3) | 0 =
        /// 120, written as 0x78.
        /// </summary>
        [ProtoMember(15, IsRequired = true, Name = @"skillID", DataFormat = DataFormat.TwosComplement)]
        public int skillID {
            get { return _skillID; }
            set { _skillID = value; }
        }
    	/// <summary>
        ///  技能效果值
        /// </summary>
		private float _skillValue;
        /// <summary>
        /// Tag 16 with FixedSize gives a header of (16 &lt;&lt; 3) | 5 = 133, written as the varint
        /// bytes 0x85 0x01. Four little-endian bytes follow, holding the single-precision value
        /// unchanged.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"skillValue", DataFormat = DataFormat.FixedSize)]
        public float skillValue {
            get { return _skillValue; }
            set { _skillValue = value; }
        }
    	/// <summary>
        ///  技能效果类型
        /// </summary>
		private int _skillType;
        [ProtoMember(17, IsRequired = true, Name = @"skillType", DataFormat = DataFormat.TwosComplement)]
        public int skillType {
            get { return _skillType; }
            set { _skillType = value; }
        }
    	/// <summary>
        ///  技能影响值
        /// </summary>
		private float _skillAddition;
        /// <summary>
        /// skillAddition, like skillValue, is a float, while the neighbouring skillType and
        /// skillConsume are integers. Changing a float property to int would change both its wire
        /// type and its DataFormat, so it would no longer match existing encoded data for this tag.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name = @"skillAddition", DataFormat = DataFormat.FixedSize)]
        public float skillAddition {
            get { return _skillAddition; }
            set { _skillAddition = value; }
        }
    	/// <summary>
        ///  技能消耗
        /// </summary>
		private int _skillConsume;
        [ProtoMember(19, IsRequired = true, Name = @"skillConsume", DataFormat = DataFormat.TwosComplement)]
        public int skillConsume {
            get { return _skillConsume; }
            set { _skillConsume = value; }
        }
    	/// <summary>
        ///  技能描述
        /// </summary>
		private int _skillDesc;
        /// <summary>
        /// skillDesc is stored as an integer, not as text, so it can only hold a number. A string
        /// here would need DataFormat.Default and a different wire type.
        /// </summary>
        [ProtoMember(20, IsRequired = true, Name = @"skillDesc", DataFormat = DataFormat.TwosComplement)]
        public int skillDesc {
            get { return _skillDesc; }
            set { _skillDesc = value; }
        }
    	/// <summary>
        ///  默认星级
        /// </summary>
		private int _defaultstar;
        /// <summary>
        /// defaultstar and starLevel are independent values, and no relation between them is
        /// enforced here.
        /// </summary>
        [ProtoMember(21, IsRequired = true, Name = @"defaultstar", DataFormat = DataFormat.TwosComplement)]
        public int defaultstar {
            get { return _defaultstar; }
            set { _defaultstar = value; }
        }
    	/// <summary>
        ///  存在上限
        /// </summary>
		private int _ownLimit;
        /// <summary>
        /// ownLimit at tag 22 needs a two-byte header. Like every member here, it is written even
        /// when 0 because of IsRequired.
        /// </summary>
        [ProtoMember(22, IsRequired = true, Name = @"ownLimit", DataFormat = DataFormat.TwosComplement)]
        public int ownLimit {
            get { return _ownLimit; }
            set { _ownLimit = value; }
        }
		
        /// <summary>
        /// No extension object is ever created, so createIfMissing has no effect. Round-tripping
        /// data that carries extra tags loses those tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
