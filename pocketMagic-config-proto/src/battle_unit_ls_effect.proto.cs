/*
 * Carries one row of four integers and one float under the protobuf-net contract
 * DicBattleUnitLSEffect. Protobuf-net reads and writes it through the properties, which just wrap
 * the private fields.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 路障加成表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBattleUnitLSEffect")]
    public class DicBattleUnitLSEffect : IExtensible
    {
    	/// <summary>
        ///  等级
        /// </summary>
		private int _level;
        [ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level {
            get { return _level; }
            set { _level = value; }
        }
    	/// <summary>
        ///  百分比
        /// </summary>
		private float _percent;
        /// <summary>
        /// FixedSize keeps the float as a 4-byte little-endian fixed32 after tag byte 0x15 (field
        /// 2, wire type 5). Its bits are therefore copied exactly, with no rounding on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"percent", DataFormat = DataFormat.FixedSize)]
        public float percent {
            get { return _percent; }
            set { _percent = value; }
        }
    	/// <summary>
        ///  加生命
        /// </summary>
		private int _addHealth;
        [ProtoMember(3, IsRequired = true, Name = @"addHealth", DataFormat = DataFormat.TwosComplement)]
        public int addHealth {
            get { return _addHealth; }
            set { _addHealth = value; }
        }
    	/// <summary>
        ///  加护甲
        /// </summary>
		private int _addArmor;
        [ProtoMember(4, IsRequired = true, Name = @"addArmor", DataFormat = DataFormat.TwosComplement)]
        public int addArmor {
            get { return _addArmor; }
            set { _addArmor = value; }
        }
    	/// <summary>
        ///  加攻击
        /// </summary>
		private int _addAttack;
        [ProtoMember(5, IsRequired = true, Name = @"addAttack", DataFormat = DataFormat.TwosComplement)]
        public int addAttack {
            get { return _addAttack; }
            set { _addAttack = value; }
        }
		
        /// <summary>
        /// Returning null gives protobuf-net nowhere to keep fields it does not recognise. Unknown
        /// tags in incoming data are therefore dropped and will not appear when the object is
        /// written out again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
