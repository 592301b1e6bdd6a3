/*
 * Holds one record of seven integer values under the protobuf-net contract name
 * DicBattleUnitElite, which protobuf-net reads and writes through the public properties. Each
 * property only passes through to its private backing field. On the wire each value is identified
 * by the numeric tag in its ProtoMember, not by the property name, and every one of the seven
 * integers is written as a plain varint. The class keeps no state beyond those fields and needs no
 * particular call order: fill it by setting properties or by deserializing.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 兵种精英
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBattleUnitElite")]
    public class DicBattleUnitElite : IExtensible
    {
    	/// <summary>
        ///  兵种ID
        /// </summary>
		private int _battleUnitID;
        /// <summary>
        /// Tag 1 with IsRequired makes protobuf-net emit the value even when it is 0 instead of
        /// omitting it. A value of 300 goes out as 0x08 0xAC 0x02. A negative value takes ten
        /// varint bytes because TwosComplement sign-extends it to 64 bits.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"battleUnitID", DataFormat = DataFormat.TwosComplement)]
        public int battleUnitID {
            get { return _battleUnitID; }
            set { _battleUnitID = value; }
        }
    	/// <summary>
        ///  需要的物品ID
        /// </summary>
		private int _needItemId;
        [ProtoMember(2, IsRequired = true, Name = @"needItemId", DataFormat = DataFormat.TwosComplement)]
        public int needItemId {
            get { return _needItemId; }
            set { _needItemId = value; }
        }
    	/// <summary>
        ///  每一级星级需要数量
        /// </summary>
		private int _needNum;
        [ProtoMember(3, IsRequired = true, Name = @"needNum", DataFormat = DataFormat.TwosComplement)]
        public int needNum {
            get { return _needNum; }
            set { _needNum = value; }
        }
    	/// <summary>
        ///  最高星级
        /// </summary>
		private int _unlockStar;
        [ProtoMember(4, IsRequired = true, Name = @"unlockStar", DataFormat = DataFormat.TwosComplement)]
        public int unlockStar {
            get { return _unlockStar; }
            set { _unlockStar = value; }
        }
    	/// <summary>
        ///  原始图次数
        /// </summary>
		private int _picToPart;
        [ProtoMember(5, IsRequired = true, Name = @"picToPart", DataFormat = DataFormat.TwosComplement)]
        public int picToPart {
            get { return _picToPart; }
            set { _picToPart = value; }
        }
    	/// <summary>
        ///  存在上限
        /// </summary>
		private int _ownLimit;
        [ProtoMember(6, IsRequired = true, Name = @"ownLimit", DataFormat = DataFormat.TwosComplement)]
        public int ownLimit {
            get { return _ownLimit; }
            set { _ownLimit = value; }
        }
    	/// <summary>
        ///  转生数量
        /// </summary>
		private int _convertNum;
        [ProtoMember(7, IsRequired = true, Name = @"convertNum", DataFormat = DataFormat.TwosComplement)]
        public int convertNum {
            get { return _convertNum; }
            set { _convertNum = value; }
        }
		
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
