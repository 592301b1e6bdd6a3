/*
 * Holds one record of thirty-nine values, fifteen integers, seventeen floats and seven strings,
 * under the protobuf-net contract DicBlackNpc. Each property forwards straight to a private field.
 * Protobuf-net fills the fields from tag numbers 1 to 39 on read, and because every member is
 * IsRequired it writes every numeric one back even when it is zero. Integers go out as varints,
 * floats as 4-byte fixed32 values and strings as length-prefixed UTF-8. No member computes,
 * validates or relates one value to another, so consistency between fields rests on the data
 * supplied.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 黑科技兵种表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBlackNpc")]
    public class DicBlackNpc : IExtensible
    {
    	/// <summary>
        ///  科技id
        /// </summary>
		private int _technologyId;
        /// <summary>
        /// Integer tags 1 to 10 each take a one-byte header and a varint body, so a value below
        /// 128, such as 42, costs two bytes in total.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"technologyId", DataFormat = DataFormat.TwosComplement)]
        public int technologyId {
            get { return _technologyId; }
            set { _technologyId = value; }
        }
    	/// <summary>
        ///  兵种等级
        /// </summary>
		private int _unitLevel;
        [ProtoMember(2, IsRequired = true, Name = @"unitLevel", DataFormat = DataFormat.TwosComplement)]
        public int unitLevel {
            get { return _unitLevel; }
            set { _unitLevel = value; }
        }
    	/// <summary>
        ///  阵营ID
        /// </summary>
		private int _campID;
        [ProtoMember(3, IsRequired = true, Name = @"campID", DataFormat = DataFormat.TwosComplement)]
        public int campID {
            get { return _campID; }
            set { _campID = value; }
        }
    	/// <summary>
        ///  兵种类型
        /// </summary>
		private int _type;
        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
    	/// <summary>
        ///  兵种子类型
        /// </summary>
		private int _subType;
        [ProtoMember(5, IsRequired = true, Name = @"subType", DataFormat = DataFormat.TwosComplement)]
        public int subType {
            get { return _subType; }
            set { _subType = value; }
        }
    	/// <summary>
        ///  cannonType
        /// </summary>
		private int _cannonType;
        [ProtoMember(6, IsRequired = true, Name = @"cannonType", DataFormat = DataFormat.TwosComplement)]
        public int cannonType {
            get { return _cannonType; }
            set { _cannonType = value; }
        }
    	/// <summary>
        ///  模型数量
        /// </summary>
		private int _modelAmount;
        [ProtoMember(7, IsRequired = true, Name = @"modelAmount", DataFormat = DataFormat.TwosComplement)]
        public int modelAmount {
            get { return _modelAmount; }
            set { _modelAmount = value; }
        }
    	/// <summary>
        ///  effectID
        /// </summary>
		private int _effectID;
        [ProtoMember(8, IsRequired = true, Name = @"effectID", DataFormat = DataFormat.TwosComplement)]
        public int effectID {
            get { return _effectID; }
            set { _effectID = value; }
        }
    	/// <summary>
        ///  nameInCh
        /// </summary>
		private int _nameInCh;
        /// <summary>
        /// nameInCh and nameInEn are integers, not strings, so they can carry only numbers.
        /// Switching either to text would need DataFormat.Default and a different wire type, which
        /// existing encoded data for tags 9 and 10 would not match.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"nameInCh", DataFormat = DataFormat.TwosComplement)]
        public int nameInCh {
            get { return _nameInCh; }
            set { _nameInCh = value; }
        }
    	/// <summary>
        ///  nameInEn
        /// </summary>
		private int _nameInEn;
        [ProtoMember(10, IsRequired = true, Name = @"nameInEn", DataFormat = DataFormat.TwosComplement)]
        public int nameInEn {
            get { return _nameInEn; }
            set { _nameInEn = value; }
        }
    	/// <summary>
        ///  模型
        /// </summary>
		private string _model;
        /// <summary>
        /// model at tag 11 is the first string. It is written as the header 0x5A, that is (11
        /// &lt;&lt; 3) | 2, then a varint byte length and the UTF-8 bytes.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name = @"model", DataFormat = DataFormat.Default)]
        public string model {
            get { return _model; }
            set { _model = value; }
        }
    	/// <summary>
        ///  icon
        /// </summary>
		private string _icon;
        [ProtoMember(12, IsRequired = true, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
    	/// <summary>
        ///  health
        /// </summary>
		private int _health;
        /// <summary>
        /// health through sideArmor (tags 13 to 16) are integers. sideArmor at tag 16 is the first
        /// member that needs a two-byte header, 0x80 0x01.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = @"health", DataFormat = DataFormat.TwosComplement)]
        public int health {
            get { return _health; }
            set { _health = value; }
        }
    	/// <summary>
        ///  attackDamage
        /// </summary>
		private int _attackDamage;
        [ProtoMember(14, IsRequired = true, Name = @"attackDamage", DataFormat = DataFormat.TwosComplement)]
        public int attackDamage {
            get { return _attackDamage; }
            set { _attackDamage = value; }
        }
    	/// <summary>
        ///  frontArmor
        /// </summary>
		private int _frontArmor;
        [ProtoMember(15, IsRequired = true, Name = @"frontArmor", DataFormat = DataFormat.TwosComplement)]
        public int frontArmor {
            get { return _frontArmor; }
            set { _frontArmor = value; }
        }
    	/// <summary>
        ///  sideArmor
        /// </summary>
		private int _sideArmor;
        [ProtoMember(16, IsRequired = true, Name = @"sideArmor", DataFormat = DataFormat.TwosComplement)]
        public int sideArmor {
            get { return _sideArmor; }
            set { _sideArmor = value; }
        }
    	/// <summary>
        ///  attackFrequency
        /// </summary>
		private float _attackFrequency;
        /// <summary>
        /// attackFrequency opens a run of seventeen floats, tags 17 to 33. Each is written as a
        /// two-byte header plus four bytes, so the run alone takes 17 × 6 = 102 bytes per record
        /// whatever the values are.
        /// </summary>
        [ProtoMember(17, IsRequired = true, Name = @"attackFrequency", DataFormat = DataFormat.FixedSize)]
        public float attackFrequency {
            get { return _attackFrequency; }
            set { _attackFrequency = value; }
        }
    	/// <summary>
        ///  attackRange
        /// </summary>
		private float _attackRange;
        [ProtoMember(18, IsRequired = true, Name = @"attackRange", DataFormat = DataFormat.FixedSize)]
        public float attackRange {
            get { return _attackRange; }
            set { _attackRange = value; }
        }
    	/// <summary>
        ///  disAttackRange
        /// </summary>
		private float _disAttackRange;
        /// <summary>
        /// attackRange and disAttackRange are separate floats. The class does not check that either
        /// is positive or how they compare.
        /// </summary>
        [ProtoMember(19, IsRequired = true, Name = @"disAttackRange", DataFormat = DataFormat.FixedSize)]
        public float disAttackRange {
            get { return _disAttackRange; }
            set { _disAttackRange = value; }
        }
    	/// <summary>
        ///  sightRange
        /// </summary>
		private float _sightRange;
        [ProtoMember(20, IsRequired = true, Name = @"sightRange", DataFormat = DataFormat.FixedSize)]
        public float sightRange {
            get { return _sightRange; }
            set { _sightRange = value; }
        }
    	/// <summary>
        ///  speedOnGrass
        /// </summary>
		private float _speedOnGrass;
        /// <summary>
        /// The five speedOn values are independent floats, and this class provides no default or
        /// fallback from one to another.
        /// </summary>
        [ProtoMember(21, IsRequired = true, Name = @"speedOnGrass", DataFormat = DataFormat.FixedSize)]
        public float speedOnGrass {
            get { return _speedOnGrass; }
            set { _speedOnGrass = value; }
        }
    	/// <summary>
        ///  speedOnHill
        /// </summary>
		private float _speedOnHill;
        [ProtoMember(22, IsRequired = true, Name = @"speedOnHill", DataFormat = DataFormat.FixedSize)]
        public float speedOnHill {
            get { return _speedOnHill; }
            set { _speedOnHill = value; }
        }
    	/// <summary>
        ///  speedOnSand
        /// </summary>
		private float _speedOnSand;
        [ProtoMember(23, IsRequired = true, Name = @"speedOnSand", DataFormat = DataFormat.FixedSize)]
        public float speedOnSand {
            get { return _speedOnSand; }
            set { _speedOnSand = value; }
        }
    	/// <summary>
        ///  speedOnSnow
        /// </summary>
		private float _speedOnSnow;
        [ProtoMember(24, IsRequired = true, Name = @"speedOnSnow", DataFormat = DataFormat.FixedSize)]
        public float speedOnSnow {
            get { return _speedOnSnow; }
            set { _speedOnSnow = value; }
        }
    	/// <summary>
        ///  speedOnRoad
        /// </summary>
		private float _speedOnRoad;
        [ProtoMember(25, IsRequired = true, Name = @"speedOnRoad", DataFormat = DataFormat.FixedSize)]
        public float speedOnRoad {
            get { return _speedOnRoad; }
            set { _speedOnRoad = value; }
        }
    	/// <summary>
        ///  rotationSpeed
        /// </summary>
		private float _rotationSpeed;
        [ProtoMember(26, IsRequired = true, Name = @"rotationSpeed", DataFormat = DataFormat.FixedSize)]
        public float rotationSpeed {
            get { return _rotationSpeed; }
            set { _rotationSpeed = value; }
        }
    	/// <summary>
        ///  accurateRate
        /// </summary>
		private float _accurateRate;
        /// <summary>
        /// accurateRate, dodgeRate and critRate are stored as raw floats with no range enforced
        /// here. Any value, including negatives or values above 1, round-trips bit for bit.
        /// </summary>
        [ProtoMember(27, IsRequired = true, Name = @"accurateRate", DataFormat = DataFormat.FixedSize)]
        public float accurateRate {
            get { return _accurateRate; }
            set { _accurateRate = value; }
        }
    	/// <summary>
        ///  dodgeRate
        /// </summary>
		private float _dodgeRate;
        [ProtoMember(28, IsRequired = true, Name = @"dodgeRate", DataFormat = DataFormat.FixedSize)]
        public float dodgeRate {
            get { return _dodgeRate; }
            set { _dodgeRate = value; }
        }
    	/// <summary>
        ///  critRate
        /// </summary>
		private float _critRate;
        [ProtoMember(29, IsRequired = true, Name = @"critRate", DataFormat = DataFormat.FixedSize)]
        public float critRate {
            get { return _critRate; }
            set { _critRate = value; }
        }
    	/// <summary>
        ///  innerRange
        /// </summary>
		private float _innerRange;
        /// <summary>
        /// innerRange with innerDamageRate and outerRange with outerDamageRate form two pairs. This
        /// class keeps all four as independent members and never checks that the inner value is
        /// smaller than the outer one.
        /// </summary>
        [ProtoMember(30, IsRequired = true, Name = @"innerRange", DataFormat = DataFormat.FixedSize)]
        public float innerRange {
            get { return _innerRange; }
            set { _innerRange = value; }
        }
    	/// <summary>
        ///  innerDamageRate
        /// </summary>
		private float _innerDamageRate;
        [ProtoMember(31, IsRequired = true, Name = @"innerDamageRate", DataFormat = DataFormat.FixedSize)]
        public float innerDamageRate {
            get { return _innerDamageRate; }
            set { _innerDamageRate = value; }
        }
    	/// <summary>
        ///  outerRange
        /// </summary>
		private float _outerRange;
        [ProtoMember(32, IsRequired = true, Name = @"outerRange", DataFormat = DataFormat.FixedSize)]
        public float outerRange {
            get { return _outerRange; }
            set { _outerRange = value; }
        }
    	/// <summary>
        ///  outerDamageRate
        /// </summary>
		private float _outerDamageRate;
        [ProtoMember(33, IsRequired = true, Name = @"outerDamageRate", DataFormat = DataFormat.FixedSize)]
        public float outerDamageRate {
            get { return _outerDamageRate; }
            set { _outerDamageRate = value; }
        }
    	/// <summary>
        ///  speedForView
        /// </summary>
		private string _speedForView;
        /// <summary>
        /// speedForView, enginePowerForView and weightForView are strings, unlike the numeric speed
        /// fields above. They carry text exactly as supplied and are not derived from any float in
        /// this class.
        /// </summary>
        [ProtoMember(34, IsRequired = true, Name = @"speedForView", DataFormat = DataFormat.Default)]
        public string speedForView {
            get { return _speedForView; }
            set { _speedForView = value; }
        }
    	/// <summary>
        ///  enginePowerForView
        /// </summary>
		private string _enginePowerForView;
        [ProtoMember(35, IsRequired = true, Name = @"enginePowerForView", DataFormat = DataFormat.Default)]
        public string enginePowerForView {
            get { return _enginePowerForView; }
            set { _enginePowerForView = value; }
        }
    	/// <summary>
        ///  weightForView
        /// </summary>
		private string _weightForView;
        [ProtoMember(36, IsRequired = true, Name = @"weightForView", DataFormat = DataFormat.Default)]
        public string weightForView {
            get { return _weightForView; }
            set { _weightForView = value; }
        }
    	/// <summary>
        ///  rewardPower
        /// </summary>
		private int _rewardPower;
        /// <summary>
        /// rewardPower, tag 37, is the only integer after the float run. Its header (37 &lt;&lt; 3)
        /// | 0 = 296 encodes as 0xA8 0x02.
        /// </summary>
        [ProtoMember(37, IsRequired = true, Name = @"rewardPower", DataFormat = DataFormat.TwosComplement)]
        public int rewardPower {
            get { return _rewardPower; }
            set { _rewardPower = value; }
        }
    	/// <summary>
        ///  deathParticle
        /// </summary>
		private string _deathParticle;
        /// <summary>
        /// deathParticle and deathAction are the last two strings, tags 38 and 39. Each is written
        /// as a two-byte header, a varint length and the UTF-8 bytes.
        /// </summary>
        [ProtoMember(38, IsRequired = true, Name = @"deathParticle", DataFormat = DataFormat.Default)]
        public string deathParticle {
            get { return _deathParticle; }
            set { _deathParticle = value; }
        }
    	/// <summary>
        ///  deathAction
        /// </summary>
		private string _deathAction;
        [ProtoMember(39, IsRequired = true, Name = @"deathAction", DataFormat = DataFormat.Default)]
        public string deathAction {
            get { return _deathAction; }
            set { _deathAction = value; }
        }
		
        /// <summary>
        /// Returning a null extension object means any tag above 39 in incoming data is skipped
        /// rather than kept.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
