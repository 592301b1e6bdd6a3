/*
 * Defines the protobuf-net contract for an item row with 25 required members covering identity,
 * display, stacking and use flags, purchase requirements, costs, rewards and source text. The type
 * holds data only: protobuf-net writes and reads each property by its tag, and callers interpret
 * the values. Booleans go on the wire as 0 or 1 varints, strings as length-prefixed UTF-8, and all
 * other members as plain signed varints.
 */
using System;

namespace rennotia 
{
    #region DicItem
    /// <summary>
    /// DicItem
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicItem")]
    public class DicItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless so that protobuf-net can create the row before it assigns each member.
        /// </summary>
        public DicItem() {}
        
        private int _itemId;
        /// <summary>
        /// Tags 1 to 15 fit in a one-byte key, so itemId is preceded by the byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _typeId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        private int _rare;
        /// <summary>
        /// rare is a plain int, and this class places no bound on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rare
        {
            get { return _rare; }
            set { _rare = value; }
        }
        private int _itemIndex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        private string _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _desc;
        /// <summary>
        /// desc is an int, not text, unlike icon just above it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private bool _isShow;
        /// <summary>
        /// isShow, isStack and isUse are bools written as a varint 0 or 1 with DataFormat.Default;
        /// IsRequired makes a false value still appear on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }
        private bool _isStack;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isStack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isStack
        {
            get { return _isStack; }
            set { _isStack = value; }
        }
        private bool _isUse;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }
        private int _targetId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        private int _valueInfo;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"valueInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int valueInfo
        {
            get { return _valueInfo; }
            set { _valueInfo = value; }
        }
        private int _stackNum;
        /// <summary>
        /// stackNum is stored on its own, and nothing here ties it to isStack.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"stackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stackNum
        {
            get { return _stackNum; }
            set { _stackNum = value; }
        }
        private int _needVip;
        /// <summary>
        /// needVip, needRank and needLevel are independent int thresholds; the class does not
        /// compare them with any player value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"needVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needVip
        {
            get { return _needVip; }
            set { _needVip = value; }
        }
        private int _needRank;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"needRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needRank
        {
            get { return _needRank; }
            set { _needRank = value; }
        }
        private int _needLevel;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"needLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needLevel
        {
            get { return _needLevel; }
            set { _needLevel = value; }
        }
        private string _needItem;
        /// <summary>
        /// needItem is a string, not an int, so the items it names are encoded in text and decoded
        /// elsewhere.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"needItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string needItem
        {
            get { return _needItem; }
            set { _needItem = value; }
        }
        private int _needGold;
        /// <summary>
        /// needGold, needDiamond, originalDiamond and the flag and token costs are separate signed
        /// ints, so a negative cost is kept as is and takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"needGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needGold
        {
            get { return _needGold; }
            set { _needGold = value; }
        }
        private int _needDiamond;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"needDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needDiamond
        {
            get { return _needDiamond; }
            set { _needDiamond = value; }
        }
        private int _originalDiamond;
        /// <summary>
        /// originalDiamond is a member of its own; the class does not check it against needDiamond.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"originalDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int originalDiamond
        {
            get { return _originalDiamond; }
            set { _originalDiamond = value; }
        }
        private int _needFlag;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"needFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needFlag
        {
            get { return _needFlag; }
            set { _needFlag = value; }
        }
        private int _needHToken;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"needHToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needHToken
        {
            get { return _needHToken; }
            set { _needHToken = value; }
        }
        private int _needLToken;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"needLToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needLToken
        {
            get { return _needLToken; }
            set { _needLToken = value; }
        }
        private string _rewardItem;
        /// <summary>
        /// From tag 16 on, each key takes two bytes; for rewardItem, tag 23 with wire type 2 gives
        /// (23 &lt;&lt; 3) | 2 = 186, written as 0xBA 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardItem
        {
            get { return _rewardItem; }
            set { _rewardItem = value; }
        }
        private string _getWay;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"getWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string getWay
        {
            get { return _getWay; }
            set { _getWay = value; }
        }
        private bool _isMixedPackage;
        /// <summary>
        /// isMixedPackage is the last tag; its key (25 &lt;&lt; 3) | 0 = 200 is written as 0xC8
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"isMixedPackage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMixedPackage
        {
            get { return _isMixedPackage; }
            set { _isMixedPackage = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
