/*
 * Holds one record of four integers under the protobuf-net contract DicBattleUnitStarNeed. Each
 * property forwards to its private field and is written as a varint, and IsRequired makes sure
 * zeros are still emitted.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 升星表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBattleUnitStarNeed")]
    public class DicBattleUnitStarNeed : IExtensible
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
        ///  兵种类别
        /// </summary>
		private int _unitType;
        /// <summary>
        /// unitType sits beside level as a separate tag. The class itself does not combine them
        /// into a key or reject duplicate pairs.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"unitType", DataFormat = DataFormat.TwosComplement)]
        public int unitType {
            get { return _unitType; }
            set { _unitType = value; }
        }
    	/// <summary>
        ///  材料物品
        /// </summary>
		private int _itemId;
        [ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId {
            get { return _itemId; }
            set { _itemId = value; }
        }
    	/// <summary>
        ///  需要数量
        /// </summary>
		private int _needNum;
        [ProtoMember(4, IsRequired = true, Name = @"needNum", DataFormat = DataFormat.TwosComplement)]
        public int needNum {
            get { return _needNum; }
            set { _needNum = value; }
        }
		
        /// <summary>
        /// Returning null means protobuf-net skips unknown tags on read instead of keeping them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
