/*
 * Holds an integer and three strings under the protobuf-net contract DicBlackEquipmentParts. The
 * properties only forward to private fields, so the class does no lookup or validation of its own.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 黑科技坦克零件表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBlackEquipmentParts")]
    public class DicBlackEquipmentParts : IExtensible
    {
    	/// <summary>
        ///  物品Id
        /// </summary>
		private int _itemId;
        [ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId {
            get { return _itemId; }
            set { _itemId = value; }
        }
    	/// <summary>
        ///  名字
        /// </summary>
		private string _nameIndex;
        /// <summary>
        /// nameIndex, icon and tip are all length-delimited strings. nameIndex holds text even
        /// though the itemId beside it is an int, and nothing here converts between them.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"nameIndex", DataFormat = DataFormat.Default)]
        public string nameIndex {
            get { return _nameIndex; }
            set { _nameIndex = value; }
        }
    	/// <summary>
        ///  icon
        /// </summary>
		private string _icon;
        [ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
    	/// <summary>
        ///  tip
        /// </summary>
		private string _tip;
        [ProtoMember(4, IsRequired = true, Name = @"tip", DataFormat = DataFormat.Default)]
        public string tip {
            get { return _tip; }
            set { _tip = value; }
        }
		
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
