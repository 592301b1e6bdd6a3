/*
 * Defines a per-unit battle configuration record as a protobuf-net message with 53 fields under
 * tags 1 to 53. The fields cover identity and type integers, string resource names, combat and
 * movement stats, build and upgrade costs, display strings, death presentation and a trailing
 * desc. Integers are sent as varints, floats as fixed four-byte values and strings as
 * length-delimited UTF-8, and all are marked IsRequired so zero values are still written. The
 * class holds no logic: each property simply stores and returns its private field, and no ranges
 * are checked here.
 */
using System;
using ProtoBuf;

namespace rennotia {
    [Serializable, ProtoContract(Name = "DicBattleUnit")]
    public class DicBattleUnit : IExtensible {
        /// <summary>
        /// [Serializable] formatters capture these private backing fields, while protobuf-net goes
        /// through the attributed properties.
        /// </summary>
        private int _battleUnitID;

        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 8, so a
        /// battleUnitID of 5 encodes as 0x08 0x05.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "battleUnitID", DataFormat = DataFormat.TwosComplement)]
        public int battleUnitID {
            get { return _battleUnitID; }
            set { _battleUnitID = value; }
        }

        private int _unitLevel;

        [ProtoMember(2, IsRequired = true, Name = "unitLevel", DataFormat = DataFormat.TwosComplement)]
        public int unitLevel {
            get { return _unitLevel; }
            set { _unitLevel = value; }
        }

        private int _campID;

        [ProtoMember(3, IsRequired = true, Name = "campID", DataFormat = DataFormat.TwosComplement)]
        public int campID {
            get { return _campID; }
            set { _campID = value; }
        }

        private int _type;

        /// <summary>
        /// type and subtype are raw ints with no enum attached, so any value, including an
        /// undefined one, passes through serialization unchanged.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private int _subtype;

        [ProtoMember(5, IsRequired = true, Name = "subtype", DataFormat = DataFormat.TwosComplement)]
        public int subtype {
            get { return _subtype; }
            set { _subtype = value; }
        }

        private int _cannonType;

        [ProtoMember(6, IsRequired = true, Name = "cannonType", DataFormat = DataFormat.TwosComplement)]
        public int cannonType {
            get { return _cannonType; }
            set { _cannonType = value; }
        }

        private int _modelAmount;

        [ProtoMember(7, IsRequired = true, Name = "modelAmount", DataFormat = DataFormat.TwosComplement)]
        public int modelAmount {
            get { return _modelAmount; }
            set { _modelAmount = value; }
        }

        private int _effectID;

        [ProtoMember(8, IsRequired = true, Name = "effectID", DataFormat = DataFormat.TwosComplement)]
        public int effectID {
            get { return _effectID; }
            set { _effectID = value; }
        }

        private int _nameInCh;

        /// <summary>
        /// nameInCh and nameInEn are ints rather than strings, so they carry numbers on the wire,
        /// not text.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = "nameInCh", DataFormat = DataFormat.TwosComplement)]
        public int nameInCh {
            get { return _nameInCh; }
            set { _nameInCh = value; }
        }

        private int _nameInEn;

        [ProtoMember(10, IsRequired = true, Name = "nameInEn", DataFormat = DataFormat.TwosComplement)]
        public int nameInEn {
            get { return _nameInEn; }
            set { _nameInEn = value; }
        }

        private string _model;

        /// <summary>
        /// model is the first string field here. Tag 11 gives the key (11 &lt;&lt; 3) | 2 = 90,
        /// followed by the UTF-8 byte length and the bytes.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name = "model", DataFormat = DataFormat.Default)]
        public string model {
            get { return _model; }
            set { _model = value; }
        }

        private string _icon;

        [ProtoMember(12, IsRequired = true, Name = "icon", DataFormat = DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }

        private int _health;

        /// <summary>
        /// A negative health or attackDamage is accepted by this class, but under TwosComplement it
        /// costs ten bytes on the wire instead of one to five.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = "health", DataFormat = DataFormat.TwosComplement)]
        public int health {
            get { return _health; }
            set { _health = value; }
        }

        private int _attackDamage;

        [ProtoMember(14, IsRequired = true, Name = "attackDamage", DataFormat = DataFormat.TwosComplement)]
        public int attackDamage {
            get { return _attackDamage; }
            set { _attackDamage = value; }
        }

        private int _frontArmor;

        /// <summary>
        /// frontArmor's key, (15 &lt;&lt; 3) | 0 = 120, is the last one-byte key for a varint
        /// field. sideArmor's key, 128, takes two bytes.
        /// </summary>
        [ProtoMember(15, IsRequired = true, Name = "frontArmor", DataFormat = DataFormat.TwosComplement)]
        public int frontArmor {
            get { return _frontArmor; }
            set { _frontArmor = value; }
        }

        private int _sideArmor;

        [ProtoMember(16, IsRequired = true, Name = "sideArmor", DataFormat = DataFormat.TwosComplement)]
        public int sideArmor {
            get { return _sideArmor; }
            set { _sideArmor = value; }
        }

        private float _attackFrequency;

        /// <summary>
        /// Floats use DataFormat.FixedSize (32-bit wire type 5), so each takes four bytes whatever
        /// its value. The key is (17 &lt;&lt; 3) | 5 = 141, which is over 127 and so needs two
        /// bytes, 0x8D 0x01.
        /// </summary>
        [ProtoMember(17, IsRequired = true, Name = "attackFrequency", DataFormat = DataFormat.FixedSize)]
        public float attackFrequency {
            get { return _attackFrequency; }
            set { _attackFrequency = value; }
        }

        private float _attackRange;

        /// <summary>
        /// attackRange, disAttackRange, innerRange and outerRange are independent floats. The class
        /// does not check that any range is smaller than another.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name = "attackRange", DataFormat = DataFormat.FixedSize)]
        public float attackRange {
            get { return _attackRange; }
            set { _attackRange = value; }
        }

        private float _disAttackRange;

        [ProtoMember(19, IsRequired = true, Name = "disAttackRange", DataFormat = DataFormat.FixedSize)]
        public float disAttackRange {
            get { return _disAttackRange; }
            set { _disAttackRange = value; }
        }

        private float _sightRange;

        [ProtoMember(20, IsRequired = true, Name = "sightRange", DataFormat = DataFormat.FixedSize)]
        public float sightRange {
            get { return _sightRange; }
            set { _sightRange = value; }
        }

        private float _speedOnGrass;

        /// <summary>
        /// The five terrain speeds are separate fields at tags 21 to 25 rather than a repeated
        /// list, so adding a terrain means adding a property with a new tag.
        /// </summary>
        [ProtoMember(21, IsRequired = true, Name = "speedOnGrass", DataFormat = DataFormat.FixedSize)]
        public float speedOnGrass {
            get { return _speedOnGrass; }
            set { _speedOnGrass = value; }
        }

        private float _speedOnHill;

        [ProtoMember(22, IsRequired = true, Name = "speedOnHill", DataFormat = DataFormat.FixedSize)]
        public float speedOnHill {
            get { return _speedOnHill; }
            set { _speedOnHill = value; }
        }

        private float _speedOnSand;

        [ProtoMember(23, IsRequired = true, Name = "speedOnSand", DataFormat = DataFormat.FixedSize)]
        public float speedOnSand {
            get { return _speedOnSand; }
            set { _speedOnSand = value; }
        }

        private float _speedOnSnow;

        [ProtoMember(24, IsRequired = true, Name = "speedOnSnow", DataFormat = DataFormat.FixedSize)]
        public float speedOnSnow {
            get { return _speedOnSnow; }
            set { _speedOnSnow = value; }
        }

        private float _speedOnRoad;

        [ProtoMember(25, IsRequired = true, Name = "speedOnRoad", DataFormat = DataFormat.FixedSize)]
        public float speedOnRoad {
            get { return _speedOnRoad; }
            set { _speedOnRoad = value; }
        }

        private float _rotationSpeed;

        [ProtoMember(26, IsRequired = true, Name = "rotationSpeed", DataFormat = DataFormat.FixedSize)]
        public float rotationSpeed {
            get { return _rotationSpeed; }
            set { _rotationSpeed = value; }
        }

        private float _accurateRate;

        /// <summary>
        /// accurateRate, dodgeRate and critRate are floats stored exactly as given. No clamp to a
        /// 0–1 or 0–100 range is applied here.
        /// </summary>
        [ProtoMember(27, IsRequired = true, Name = "accurateRate", DataFormat = DataFormat.FixedSize)]
        public float accurateRate {
            get { return _accurateRate; }
            set { _accurateRate = value; }
        }

        private float _dodgeRate;

        [ProtoMember(28, IsRequired = true, Name = "dodgeRate", DataFormat = DataFormat.FixedSize)]
        public float dodgeRate {
            get { return _dodgeRate; }
            set { _dodgeRate = value; }
        }

        private float _critRate;

        [ProtoMember(29, IsRequired = true, Name = "critRate", DataFormat = DataFormat.FixedSize)]
        public float critRate {
            get { return _critRate; }
            set { _critRate = value; }
        }

        private float _innerRange;

        [ProtoMember(30, IsRequired = true, Name = "innerRange", DataFormat = DataFormat.FixedSize)]
        public float innerRange {
            get { return _innerRange; }
            set { _innerRange = value; }
        }

        private float _innerDamageRate;

        /// <summary>
        /// innerDamageRate pairs with innerRange at the previous tag, and outerDamageRate with
        /// outerRange, only by naming and order. The code keeps no link between them.
        /// </summary>
        [ProtoMember(31, IsRequired = true, Name = "innerDamageRate", DataFormat = DataFormat.FixedSize)]
        public float innerDamageRate {
            get { return _innerDamageRate; }
            set { _innerDamageRate = value; }
        }

        private float _outerRange;

        [ProtoMember(32, IsRequired = true, Name = "outerRange", DataFormat = DataFormat.FixedSize)]
        public float outerRange {
            get { return _outerRange; }
            set { _outerRange = value; }
        }

        private float _outerDamageRate;

        [ProtoMember(33, IsRequired = true, Name = "outerDamageRate", DataFormat = DataFormat.FixedSize)]
        public float outerDamageRate {
            get { return _outerDamageRate; }
            set { _outerDamageRate = value; }
        }

        private int _consumeGold;

        /// <summary>
        /// Tags 34 to 37 hold integer costs. At tag 34 the key is (34 &lt;&lt; 3) | 0 = 272,
        /// encoded as 0x90 0x02.
        /// </summary>
        [ProtoMember(34, IsRequired = true, Name = "consumeGold", DataFormat = DataFormat.TwosComplement)]
        public int consumeGold {
            get { return _consumeGold; }
            set { _consumeGold = value; }
        }

        private int _consumeIron;

        [ProtoMember(35, IsRequired = true, Name = "consumeIron", DataFormat = DataFormat.TwosComplement)]
        public int consumeIron {
            get { return _consumeIron; }
            set { _consumeIron = value; }
        }

        private int _consumeOil;

        [ProtoMember(36, IsRequired = true, Name = "consumeOil", DataFormat = DataFormat.TwosComplement)]
        public int consumeOil {
            get { return _consumeOil; }
            set { _consumeOil = value; }
        }

        private int _consumeTime;

        [ProtoMember(37, IsRequired = true, Name = "consumeTime", DataFormat = DataFormat.TwosComplement)]
        public int consumeTime {
            get { return _consumeTime; }
            set { _consumeTime = value; }
        }

        private float _cancelReturnPercent;

        /// <summary>
        /// Stored as a float, so a value such as 0.5 is written as its four IEEE 754 bytes, 00 00
        /// 00 3F in little-endian order.
        /// </summary>
        [ProtoMember(38, IsRequired = true, Name = "cancelReturnPercent", DataFormat = DataFormat.FixedSize)]
        public float cancelReturnPercent {
            get { return _cancelReturnPercent; }
            set { _cancelReturnPercent = value; }
        }

        private int _costTroops;

        /// <summary>
        /// At tag 40 the key is (40 &lt;&lt; 3) | 0 = 320, encoded as 0xC0 0x02 before the varint
        /// value.
        /// </summary>
        [ProtoMember(39, IsRequired = true, Name = "costTroops", DataFormat = DataFormat.TwosComplement)]
        public int costTroops {
            get { return _costTroops; }
            set { _costTroops = value; }
        }

        private int _requireBuildingLevel;

        [ProtoMember(40, IsRequired = true, Name = "requireBuildingLevel", DataFormat = DataFormat.TwosComplement)]
        public int requireBuildingLevel {
            get { return _requireBuildingLevel; }
            set { _requireBuildingLevel = value; }
        }

        private string _speedForView;

        /// <summary>
        /// speedForView, enginePowerForView and weightForView are strings, unlike the numeric
        /// stats, so whatever text is assigned is serialized as-is with no numeric parsing.
        /// </summary>
        [ProtoMember(41, IsRequired = true, Name = "speedForView", DataFormat = DataFormat.Default)]
        public string speedForView {
            get { return _speedForView; }
            set { _speedForView = value; }
        }

        private string _enginePowerForView;

        [ProtoMember(42, IsRequired = true, Name = "enginePowerForView", DataFormat = DataFormat.Default)]
        public string enginePowerForView {
            get { return _enginePowerForView; }
            set { _enginePowerForView = value; }
        }

        private string _weightForView;

        [ProtoMember(43, IsRequired = true, Name = "weightForView", DataFormat = DataFormat.Default)]
        public string weightForView {
            get { return _weightForView; }
            set { _weightForView = value; }
        }

        private int _rewardPower;

        [ProtoMember(44, IsRequired = true, Name = "rewardPower", DataFormat = DataFormat.TwosComplement)]
        public int rewardPower {
            get { return _rewardPower; }
            set { _rewardPower = value; }
        }

        private int _updateConsumeGold;

        /// <summary>
        /// Update costs have only gold and time, with no iron or oil. cancelUpdateReturnPercent at
        /// tag 47 is the only float among them.
        /// </summary>
        [ProtoMember(45, IsRequired = true, Name = "updateConsumeGold", DataFormat = DataFormat.TwosComplement)]
        public int updateConsumeGold {
            get { return _updateConsumeGold; }
            set { _updateConsumeGold = value; }
        }

        private int _updateConsumeTime;

        [ProtoMember(46, IsRequired = true, Name = "updateConsumeTime", DataFormat = DataFormat.TwosComplement)]
        public int updateConsumeTime {
            get { return _updateConsumeTime; }
            set { _updateConsumeTime = value; }
        }

        private float _cancelUpdateReturnPercent;

        [ProtoMember(47, IsRequired = true, Name = "cancelUpdateReturnPercent", DataFormat = DataFormat.FixedSize)]
        public float cancelUpdateReturnPercent {
            get { return _cancelUpdateReturnPercent; }
            set { _cancelUpdateReturnPercent = value; }
        }

        private int _updateRewardExp;

        [ProtoMember(48, IsRequired = true, Name = "updateRewardExp", DataFormat = DataFormat.TwosComplement)]
        public int updateRewardExp {
            get { return _updateRewardExp; }
            set { _updateRewardExp = value; }
        }

        private string _deathParticle;

        /// <summary>
        /// No initializer exists, so until assigned or read from data, deathParticle and
        /// deathAction, like every string here, are null.
        /// </summary>
        [ProtoMember(49, IsRequired = true, Name = "deathParticle", DataFormat = DataFormat.Default)]
        public string deathParticle {
            get { return _deathParticle; }
            set { _deathParticle = value; }
        }

        private string _deathAction;

        [ProtoMember(50, IsRequired = true, Name = "deathAction", DataFormat = DataFormat.Default)]
        public string deathAction {
            get { return _deathAction; }
            set { _deathAction = value; }
        }

        private int _fighting;

        /// <summary>
        /// fighting is an int stored exactly as set. Nothing here derives it from health,
        /// attackDamage or the other stats.
        /// </summary>
        [ProtoMember(51, IsRequired = true, Name = "fighting", DataFormat = DataFormat.TwosComplement)]
        public int fighting {
            get { return _fighting; }
            set { _fighting = value; }
        }

        private int _isAdmix;

        /// <summary>
        /// isAdmix is an int, not a bool, so values other than 0 and 1 survive serialization
        /// unchanged.
        /// </summary>
        [ProtoMember(52, IsRequired = true, Name = "isAdmix", DataFormat = DataFormat.TwosComplement)]
        public int isAdmix {
            get { return _isAdmix; }
            set { _isAdmix = value; }
        }

        private int _desc;

        /// <summary>
        /// desc takes tag 53, the last in use. A new field needs 54 or higher, because reusing an
        /// existing tag makes old data decode into the wrong property.
        /// </summary>
        [ProtoMember(53, IsRequired = true, Name = "desc", DataFormat = DataFormat.TwosComplement)]
        public int desc {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// Returning null leaves protobuf-net no store for unrecognized tags, so a payload written
        /// with extra fields loses them when read into this class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }
}
