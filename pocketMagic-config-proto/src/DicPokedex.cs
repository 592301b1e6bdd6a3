/*
 * Holds one unit row for protobuf-net: eleven int members and one float, numbered 1–12, each a
 * plain property over a private field. The ints are written as varints, so small non-negative
 * stats take one or two bytes and a negative one takes ten. sightRange is the only fixed four-byte
 * value. Nothing here derives or limits any stat.
 */
using System;
using ProtoBuf;

/// <summary>
///  对应pb中Config－Dic－Pokedex Messge   战棋关卡小猪NPC配置表
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicPokedex")]
    public class DicPokedex : global::ProtoBuf.IExtensible
    {
        private int _battleUnitID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleUnitID
        {
            get { return _battleUnitID; }
            set { _battleUnitID = value; }
        }
        private int _campID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        /// <summary>
        /// type is an int here, while DicRankingHonnor declares a member of the same name as a
        /// string, so the two cannot share handling code.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _Order;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Order
        {
            get { return _Order; }
            set { _Order = value; }
        }
        private int _Position;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        private int _attackRange;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"attackRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackRange
        {
            get { return _attackRange; }
            set { _attackRange = value; }
        }
        /// <summary>
        /// Worked encoding: health = 1000 is written as key 0x38 ((7 &lt;&lt; 3) | 0), then 0xE8
        /// 0x07, since 1000 = 104 + 7 × 128.
        /// </summary>
        private int _health;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int health
        {
            get { return _health; }
            set { _health = value; }
        }
        private int _attackDamage;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"attackDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackDamage
        {
            get { return _attackDamage; }
            set { _attackDamage = value; }
        }
        private int _frontArmor;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"frontArmor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int frontArmor
        {
            get { return _frontArmor; }
            set { _frontArmor = value; }
        }
        /// <summary>
        /// The only float in the message. It is written with key (10 &lt;&lt; 3) | 5 = 0x55 and
        /// four bytes, regardless of its value, so 0 also costs five bytes when written.
        /// </summary>
        private float _sightRange;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"sightRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float sightRange
        {
            get { return _sightRange; }
            set { _sightRange = value; }
        }
        private int _speedOnRoad;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"speedOnRoad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int speedOnRoad
        {
            get { return _speedOnRoad; }
            set { _speedOnRoad = value; }
        }
        /// <summary>
        /// Potency is field 12, the last member. Its key (12 &lt;&lt; 3) | 0 = 96 still fits in one
        /// byte.
        /// </summary>
        private int _Potency;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"Potency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Potency
        {
            get { return _Potency; }
            set { _Potency = value; }
        }
        /// <summary>
        /// Fields not declared here are skipped when reading, because no extension object is
        /// provided to hold them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
