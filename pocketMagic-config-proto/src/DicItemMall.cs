/*
 * Defines the protobuf-net contract for a mall row with 14 required members: item identity and
 * display fields, effect and price numbers, and event and time fields. Several names that read
 * like flags or times are not typed that way: isShelves and isEvent are ints, while eventPrice,
 * startTime and endTime are strings. The class has no logic; protobuf-net sets each property by
 * its tag, and readers interpret the values.
 */
using System;

namespace rennotia 
{
    #region DicItemMall
    /// <summary>
    /// DicItemMall
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicItemMall")]
    public class DicItemMall : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless so that protobuf-net can construct a row before assigning its members.
        /// </summary>
        public DicItemMall() {}
        
        private int _itemID;
        /// <summary>
        /// itemID and sheetID are plain signed varints under tags 1 and 2, with key bytes 0x08 and
        /// 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private int _sheetID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sheetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sheetID
        {
            get { return _sheetID; }
            set { _sheetID = value; }
        }
        private int _rare;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rare
        {
            get { return _rare; }
            set { _rare = value; }
        }
        private string _itemIcon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemIcon
        {
            get { return _itemIcon; }
            set { _itemIcon = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _effectValue;
        /// <summary>
        /// effectValue and effectTime are plain ints, and the class gives neither a unit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"effectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectValue
        {
            get { return _effectValue; }
            set { _effectValue = value; }
        }
        private string _itemDesc;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"itemDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemDesc
        {
            get { return _itemDesc; }
            set { _itemDesc = value; }
        }
        private int _effectTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"effectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectTime
        {
            get { return _effectTime; }
            set { _effectTime = value; }
        }
        private int _isShelves;
        /// <summary>
        /// isShelves is an int, not a bool, so any integer such as 2 or -1 round-trips as it is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isShelves", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isShelves
        {
            get { return _isShelves; }
            set { _isShelves = value; }
        }
        private int _price;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _isEvent;
        /// <summary>
        /// isEvent is also an int and is not tied to eventPrice by anything in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isEvent
        {
            get { return _isEvent; }
            set { _isEvent = value; }
        }
        private string _eventPrice;
        /// <summary>
        /// eventPrice is a string while price is an int, so a reader has to parse it; changing it
        /// to int would change its wire type from 2 to 0, and existing data would no longer match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"eventPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string eventPrice
        {
            get { return _eventPrice; }
            set { _eventPrice = value; }
        }
        private string _startTime;
        /// <summary>
        /// startTime and endTime are strings here, unlike the int times in DicFirstChargeGiftTime;
        /// their format is not checked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private string _endTime;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
