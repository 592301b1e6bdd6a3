/*
 * Holds one record of sixteen required protobuf-net fields with tags 1 to 16. All of them are
 * integers except cancelReturnPercent, which is a float. The record is plain data: protobuf-net
 * fills and writes it through the attributes, and the setters apply no limits. The null extension
 * object means fields with unknown tags are not retained.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicMedal")]
    public class DicMedal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields default to 0 before deserialization. Because every member is required, a
        /// zero value is still written out rather than left off the wire.
        /// </summary>
        private int _medalID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"medalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int medalID
        {
            get { return _medalID; }
            set { _medalID = value; }
        }
        private int _campID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// medalName, icon and medalDesc are ints on the wire, so they carry numbers rather than
        /// text. Changing any of them to string would change the wire type and no longer match
        /// varint data already encoded under these tags.
        /// </summary>
        private int _medalName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"medalName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int medalName
        {
            get { return _medalName; }
            set { _medalName = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _medalDesc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"medalDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int medalDesc
        {
            get { return _medalDesc; }
            set { _medalDesc = value; }
        }
        private int _effectID;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"effectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectID
        {
            get { return _effectID; }
            set { _effectID = value; }
        }
        private int _effectValueType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"effectValueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectValueType
        {
            get { return _effectValueType; }
            set { _effectValueType = value; }
        }
        private int _effectValue;
        /// <summary>
        /// effectValue is a whole number sent as a varint, so a negative value costs ten bytes on
        /// the wire. Fractional amounts cannot be stored here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectValue
        {
            get { return _effectValue; }
            set { _effectValue = value; }
        }
        private int _openRatings;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"openRatings", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int openRatings
        {
            get { return _openRatings; }
            set { _openRatings = value; }
        }
        private int _consumeIron;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"consumeIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeIron
        {
            get { return _consumeIron; }
            set { _consumeIron = value; }
        }
        private float _cancelReturnPercent;
        /// <summary>
        /// The only float in the class, written as four fixed bytes. The setter does not clamp it,
        /// so negatives, values above any percentage scale, or NaN are stored unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"cancelReturnPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cancelReturnPercent
        {
            get { return _cancelReturnPercent; }
            set { _cancelReturnPercent = value; }
        }
        private int _consumeTime;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"consumeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeTime
        {
            get { return _consumeTime; }
            set { _consumeTime = value; }
        }
        private int _rewardExp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardExp
        {
            get { return _rewardExp; }
            set { _rewardExp = value; }
        }
        private int _effectTime;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"effectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectTime
        {
            get { return _effectTime; }
            set { _effectTime = value; }
        }
        private int _fighting;
        /// <summary>
        /// At tag 16 the field key becomes two bytes, because 16&lt;&lt;3|0 = 128 no longer fits in
        /// a single varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fighting
        {
            get { return _fighting; }
            set { _fighting = value; }
        }
        
        /// <summary>
        /// Returns null regardless of createIfMissing, so protobuf-net skips undeclared tags
        /// instead of keeping them on the instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
