/*
 * Holds one row of a table as seventeen protobuf-net members numbered 1–17, each a plain property
 * over a private field. Sixteen are ints or a bool encoded as varints, and effectPercent is a
 * float stored in four fixed bytes. Nothing here computes or checks a value: weights, exp amounts
 * and percentages are stored exactly as read, and any meaning is applied by the code that consumes
 * the row.
 */
using System;
using ProtoBuf;

/// <summary>
///  自制配件表
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicParts")]
    public class DicParts : global::ProtoBuf.IExtensible
    {
        private int _partsID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"partsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int partsID
        {
            get { return _partsID; }
            set { _partsID = value; }
        }
        private int _quality;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _rare;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rare
        {
            get { return _rare; }
            set { _rare = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The bool is written as a varint 0 or 1 after key 0x28. Because of IsRequired, false is
        /// still written, taking two bytes.
        /// </summary>
        private bool _isAssem;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"isAssem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAssem
        {
            get { return _isAssem; }
            set { _isAssem = value; }
        }
        /// <summary>
        /// defaultExp and needExp are separate raw ints. Nothing here relates them or keeps one
        /// below the other.
        /// </summary>
        private int _defaultExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"defaultExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defaultExp
        {
            get { return _defaultExp; }
            set { _defaultExp = value; }
        }
        private int _needExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needExp
        {
            get { return _needExp; }
            set { _needExp = value; }
        }
        private int _unitType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"unitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unitType
        {
            get { return _unitType; }
            set { _unitType = value; }
        }
        private int _effectType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectType
        {
            get { return _effectType; }
            set { _effectType = value; }
        }
        /// <summary>
        /// FixedSize stores the float as four little-endian IEEE bytes after key (10 &lt;&lt; 3) |
        /// 5 = 0x55. For example, 0.5 is written as 0x55 0x00 0x00 0x00 0x3F. A value such as 0.1
        /// cannot be held exactly and is read back as the nearest single-precision number.
        /// </summary>
        private float _effectPercent;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"effectPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float effectPercent
        {
            get { return _effectPercent; }
            set { _effectPercent = value; }
        }
        private int _weights;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"weights", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weights
        {
            get { return _weights; }
            set { _weights = value; }
        }
        private int _pos;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _nameIndex;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"nameIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nameIndex
        {
            get { return _nameIndex; }
            set { _nameIndex = value; }
        }
        /// <summary>
        /// name, icon and desc are ints here, not text, so they hold only numbers. Changing them to
        /// strings would change the wire type and break reading existing data.
        /// </summary>
        private int _name;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _desc;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// Fields 16 and 17 (desc and fighting) need two-byte keys, for example (17 &lt;&lt; 3) | 0
        /// = 136, written as 0x88 0x01.
        /// </summary>
        private int _fighting;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fighting
        {
            get { return _fighting; }
            set { _fighting = value; }
        }
        /// <summary>
        /// With no extension object, field numbers beyond 17 in incoming data are skipped rather
        /// than kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
