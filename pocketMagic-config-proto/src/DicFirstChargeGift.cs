/*
 * Defines two protobuf-net message contracts for rows of the first-charge gift sheets. Both carry
 * stepID, multiple and giftInfo under tags 1 to 3 with the same types. The timed variant adds
 * startTime and endTime as tags 4 and 5. Neither class holds logic; protobuf-net creates each row
 * and sets its members through the public properties.
 */
using System;

namespace rennotia 
{
    #region DicFirstChargeGift
    /// <summary>
    /// 首冲礼包，sheet为DicFirstChargeGift
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicFirstChargeGift")]
    public class DicFirstChargeGift : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets protobuf-net create an empty row before it
        /// assigns each member read from the stream.
        /// </summary>
        public DicFirstChargeGift() {}
        
        private int _stepID;
        /// <summary>
        /// TwosComplement writes stepID as a plain varint, so 5 becomes the key byte 0x08 followed
        /// by 0x05, while any negative value takes ten bytes. IsRequired makes the member written
        /// even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        private int _multiple;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }
        private string _giftInfo;
        /// <summary>
        /// giftInfo travels as a length-prefixed UTF-8 string under key byte 0x1A, and this class
        /// does not parse its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"giftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string giftInfo
        {
            get { return _giftInfo; }
            set { _giftInfo = value; }
        }
        /// <summary>
        /// Returns null even when createIfMissing is true, so the row has no extension object in
        /// which unrecognised fields could be kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicFirstChargeGiftTime
    /// <summary>
    /// 首冲限时礼包，sheet为DicFirstChargeGiftTime
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicFirstChargeGiftTime")]
    public class DicFirstChargeGiftTime : global::ProtoBuf.IExtensible
    {
        public DicFirstChargeGiftTime() {}
        
        private int _stepID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        private int _multiple;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }
        private string _giftInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"giftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string giftInfo
        {
            get { return _giftInfo; }
            set { _giftInfo = value; }
        }
        private int _startTime;
        /// <summary>
        /// startTime and endTime are plain ints; the class enforces no unit for them and no order
        /// between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private int _endTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
