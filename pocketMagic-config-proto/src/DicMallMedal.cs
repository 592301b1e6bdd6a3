/*
 * Holds one record of eighteen values as a protobuf-net message with tags 1 to 18. It covers
 * storage and produce amounts for four resources, float and integer bonuses, two cost values and a
 * fighting value. protobuf-net reads and writes the object through the attributes alone, and the
 * class itself has no logic. Because the explicit IExtensible member returns no extension store,
 * fields with unknown tags read from a stream are not kept on the object.
 */
using System;

namespace rennotia
{
    /// <summary>
    /// The contract name fixes the message name protobuf-net uses for this type, apart from the C#
    /// class name. Serializable also lets .NET runtime serializers copy the private backing fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicMallMedal")]
    public class DicMallMedal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field starts at 0 until a deserializer or caller sets it. The properties
        /// add no checks, so any int, including a negative one, is stored as given.
        /// </summary>
        private int _level;
        /// <summary>
        /// Tag numbers identify each field on the wire, so renumbering any of them stops existing
        /// encoded data from landing in the right property. IsRequired makes protobuf-net write the
        /// field even when it is 0, which it would otherwise skip. TwosComplement writes a plain
        /// varint, so 5 takes one byte and -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _goldStorage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goldStorage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldStorage
        {
            get { return _goldStorage; }
            set { _goldStorage = value; }
        }
        private int _stoneStorage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"stoneStorage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stoneStorage
        {
            get { return _stoneStorage; }
            set { _stoneStorage = value; }
        }
        private int _IronStorage;
        /// <summary>
        /// The Name string keeps its capital I, so it differs in case from ironProduce at tag 8.
        /// Any schema generated from this class uses the exact spelling.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"IronStorage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IronStorage
        {
            get { return _IronStorage; }
            set { _IronStorage = value; }
        }
        private int _oilStorage;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"oilStorage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oilStorage
        {
            get { return _oilStorage; }
            set { _oilStorage = value; }
        }
        private int _goldProduce;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"goldProduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldProduce
        {
            get { return _goldProduce; }
            set { _goldProduce = value; }
        }
        private int _stoneProduce;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"stoneProduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stoneProduce
        {
            get { return _stoneProduce; }
            set { _stoneProduce = value; }
        }
        private int _ironProduce;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"ironProduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ironProduce
        {
            get { return _ironProduce; }
            set { _ironProduce = value; }
        }
        private int _oilProduce;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"oilProduce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oilProduce
        {
            get { return _oilProduce; }
            set { _oilProduce = value; }
        }
        private float _healthAdd;
        /// <summary>
        /// FixedSize on a float always writes four bytes of payload, because floats have no varint
        /// form in protobuf. The value is written even at 0.0f because the field is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"healthAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float healthAdd
        {
            get { return _healthAdd; }
            set { _healthAdd = value; }
        }
        private float _attackAdd;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"attackAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attackAdd
        {
            get { return _attackAdd; }
            set { _attackAdd = value; }
        }
        private float _armorAdd;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"armorAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float armorAdd
        {
            get { return _armorAdd; }
            set { _armorAdd = value; }
        }
        private int _troopsAdd;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"troopsAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int troopsAdd
        {
            get { return _troopsAdd; }
            set { _troopsAdd = value; }
        }
        private int _tacticAdd;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"tacticAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tacticAdd
        {
            get { return _tacticAdd; }
            set { _tacticAdd = value; }
        }
        private int _strengthAdd;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"strengthAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int strengthAdd
        {
            get { return _strengthAdd; }
            set { _strengthAdd = value; }
        }
        private int _needDiamond;
        /// <summary>
        /// Tag 16 is the first one whose field key no longer fits in one byte. The key is
        /// 16&lt;&lt;3|0 = 128, which as a varint needs two bytes, while tags 1 to 15 need one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"needDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needDiamond
        {
            get { return _needDiamond; }
            set { _needDiamond = value; }
        }
        private int _needKill;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"needKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needKill
        {
            get { return _needKill; }
            set { _needKill = value; }
        }
        private int _fighting;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fighting
        {
            get { return _fighting; }
            set { _fighting = value; }
        }
        
        /// <summary>
        /// Returns null even when createIfMissing is true, so protobuf-net has nowhere to put
        /// fields with tags this class does not declare. Those fields are skipped on read and are
        /// absent if the object is written back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
