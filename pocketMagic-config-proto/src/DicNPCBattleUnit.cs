/*
 * Carries the full stat record of one battle unit as a protobuf-net message with forty required
 * fields, tags 1 to 40. Sixteen fields are integers, such as identifiers, type codes, costs,
 * health, damage and armor. Seventeen are floats for frequency, ranges, terrain speeds, rates and
 * damage zones. Seven are strings. protobuf-net fills and writes the object through the
 * attributes, and the class adds no checks or derived values. Its extension hook returns null, so
 * fields with unknown tags are not preserved.
 */
using System;

namespace rennotia
{
    /// <summary>
    /// The contract name is what protobuf-net uses for this message, apart from the C# class name.
    /// Serializable additionally allows .NET runtime serializers to copy the private fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicNPCBattleUnit")]
    public class DicNPCBattleUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every backing field starts at its default, 0 or null, until deserialization or a caller
        /// sets it. IsRequired means even zero values are always written.
        /// </summary>
        private int _battleUnitID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleUnitID
        {
            get { return _battleUnitID; }
            set { _battleUnitID = value; }
        }
        private int _unitLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"unitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unitLevel
        {
            get { return _unitLevel; }
            set { _unitLevel = value; }
        }
        private int _campID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _subType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int subType
        {
            get { return _subType; }
            set { _subType = value; }
        }
        private int _cannonType;
        /// <summary>
        /// Tags 1 to 15 have one-byte field keys, so these low-numbered integers are the cheapest
        /// fields to encode. Renumbering any tag would misroute existing encoded data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"cannonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cannonType
        {
            get { return _cannonType; }
            set { _cannonType = value; }
        }
        private int _modelAmount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"modelAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int modelAmount
        {
            get { return _modelAmount; }
            set { _modelAmount = value; }
        }
        private int _effectID;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"effectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectID
        {
            get { return _effectID; }
            set { _effectID = value; }
        }
        private int _nameInCh;
        /// <summary>
        /// Both name fields are integers sent as varints, so they hold numbers and not text,
        /// despite sitting beside string fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"nameInCh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nameInCh
        {
            get { return _nameInCh; }
            set { _nameInCh = value; }
        }
        private int _nameInEn;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"nameInEn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nameInEn
        {
            get { return _nameInEn; }
            set { _nameInEn = value; }
        }
        private string _model;
        /// <summary>
        /// model is a string placed at tag 11 between integer tags. protobuf-net writes fields in
        /// tag order, so the wire order follows the tag numbers, not the C# types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }
        private int _costTroops;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"costTroops", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costTroops
        {
            get { return _costTroops; }
            set { _costTroops = value; }
        }
        private string _icon;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _health;
        /// <summary>
        /// health, attackDamage and the two armor values are plain ints with no lower bound here. A
        /// negative value is stored as is and costs ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int health
        {
            get { return _health; }
            set { _health = value; }
        }
        private int _attackDamage;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"attackDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackDamage
        {
            get { return _attackDamage; }
            set { _attackDamage = value; }
        }
        private int _frontArmor;
        /// <summary>
        /// Front and side armor are separate fields. This class does not derive one from the other
        /// or apply either to damage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"frontArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frontArmor
        {
            get { return _frontArmor; }
            set { _frontArmor = value; }
        }
        private int _sideArmor;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"sideArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sideArmor
        {
            get { return _sideArmor; }
            set { _sideArmor = value; }
        }
        private float _attackFrequency;
        /// <summary>
        /// Tags 18 to 34 are seventeen consecutive floats. Each one is written as a two-byte key,
        /// since (18&lt;&lt;3)|5 = 149 exceeds 127, plus four fixed bytes. Because they are
        /// required, this block always adds 17 × 6 = 102 bytes, whatever the values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"attackFrequency", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attackFrequency
        {
            get { return _attackFrequency; }
            set { _attackFrequency = value; }
        }
        private float _attackRange;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"attackRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attackRange
        {
            get { return _attackRange; }
            set { _attackRange = value; }
        }
        private float _disAttackRange;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"disAttackRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float disAttackRange
        {
            get { return _disAttackRange; }
            set { _disAttackRange = value; }
        }
        private float _sightRange;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"sightRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float sightRange
        {
            get { return _sightRange; }
            set { _sightRange = value; }
        }
        private float _speedOnGrass;
        /// <summary>
        /// Each terrain has its own speed field. This class has no fallback between them, so an
        /// unset terrain simply reads 0.0f.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"speedOnGrass", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speedOnGrass
        {
            get { return _speedOnGrass; }
            set { _speedOnGrass = value; }
        }
        private float _speedOnHill;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"speedOnHill", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speedOnHill
        {
            get { return _speedOnHill; }
            set { _speedOnHill = value; }
        }
        private float _speedOnSand;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"speedOnSand", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speedOnSand
        {
            get { return _speedOnSand; }
            set { _speedOnSand = value; }
        }
        private float _speedOnSnow;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"speedOnSnow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speedOnSnow
        {
            get { return _speedOnSnow; }
            set { _speedOnSnow = value; }
        }
        private float _speedOnRoad;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"speedOnRoad", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float speedOnRoad
        {
            get { return _speedOnRoad; }
            set { _speedOnRoad = value; }
        }
        private float _rotationSpeed;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"rotationSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rotationSpeed
        {
            get { return _rotationSpeed; }
            set { _rotationSpeed = value; }
        }
        private float _accurateRate;
        /// <summary>
        /// The accuracy, dodge and crit rates are raw floats. The class fixes no scale or range, so
        /// values above 1, negative values or NaN pass straight through.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"accurateRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float accurateRate
        {
            get { return _accurateRate; }
            set { _accurateRate = value; }
        }
        private float _dodgeRate;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dodgeRate
        {
            get { return _dodgeRate; }
            set { _dodgeRate = value; }
        }
        private float _critRate;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"critRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float critRate
        {
            get { return _critRate; }
            set { _critRate = value; }
        }
        private float _innerRange;
        /// <summary>
        /// The inner and outer ranges and their damage rates are four independent floats. Nothing
        /// here keeps innerRange below outerRange or ties the rates to the ranges.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"innerRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float innerRange
        {
            get { return _innerRange; }
            set { _innerRange = value; }
        }
        private float _innerDamageRate;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"innerDamageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float innerDamageRate
        {
            get { return _innerDamageRate; }
            set { _innerDamageRate = value; }
        }
        private float _outerRange;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"outerRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float outerRange
        {
            get { return _outerRange; }
            set { _outerRange = value; }
        }
        private float _outerDamageRate;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"outerDamageRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float outerDamageRate
        {
            get { return _outerDamageRate; }
            set { _outerDamageRate = value; }
        }
        private string _speedForView;
        /// <summary>
        /// The three ForView fields are stored as text, separate from the numeric stats. No
        /// conversion or formatting happens in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"speedForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string speedForView
        {
            get { return _speedForView; }
            set { _speedForView = value; }
        }
        private string _enginePowerForView;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"enginePowerForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string enginePowerForView
        {
            get { return _enginePowerForView; }
            set { _enginePowerForView = value; }
        }
        private string _weightForView;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"weightForView", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string weightForView
        {
            get { return _weightForView; }
            set { _weightForView = value; }
        }
        private int _rewardPower;
        /// <summary>
        /// rewardPower is an integer at tag 38. Its field key is two bytes, like every tag from 16
        /// on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name = @"rewardPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardPower
        {
            get { return _rewardPower; }
            set { _rewardPower = value; }
        }
        private string _deathParticle;
        /// <summary>
        /// The last two fields are strings, written as length-prefixed UTF-8. A null value stays
        /// null on the object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name = @"deathParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deathParticle
        {
            get { return _deathParticle; }
            set { _deathParticle = value; }
        }
        private string _deathAction;
        [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name = @"deathAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deathAction
        {
            get { return _deathAction; }
            set { _deathAction = value; }
        }
        
        /// <summary>
        /// Returns null even when asked to create, so protobuf-net discards undeclared tags while
        /// reading, and they cannot be written back later.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
