/*
 * Defines the protobuf-net contract for a headquarters row, keyed by buildingID and buildingLevel,
 * that carries a troops limit and four per-resource storage limits. The class is only a data
 * holder: protobuf-net sets the seven required int members by tag, and any logic that applies
 * these limits lives elsewhere.
 */
using System;

namespace rennotia 
{
    #region DicHeaderquarters
    /// <summary>
    /// DicHeaderquarters
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicHeaderquarters")]
    public class DicHeaderquarters : global::ProtoBuf.IExtensible
    {
        public DicHeaderquarters() {}
        
        private int _buildingID;
        /// <summary>
        /// buildingID and buildingLevel together identify a row; nothing here keeps the pair unique
        /// within a sheet.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingID
        {
            get { return _buildingID; }
            set { _buildingID = value; }
        }
        private int _buildingLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingLevel
        {
            get { return _buildingLevel; }
            set { _buildingLevel = value; }
        }
        private int _troopsLimit;
        /// <summary>
        /// Every limit is a 32-bit signed int, so the largest value that fits is 2,147,483,647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"troopsLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int troopsLimit
        {
            get { return _troopsLimit; }
            set { _troopsLimit = value; }
        }
        private int _goldStorageLimit;
        /// <summary>
        /// Each storage limit has its own tag from 4 to 7, all written as plain varints; for
        /// example 1000 encodes as the bytes 0xE8 0x07 after its key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"goldStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldStorageLimit
        {
            get { return _goldStorageLimit; }
            set { _goldStorageLimit = value; }
        }
        private int _stoneStorageLimit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"stoneStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stoneStorageLimit
        {
            get { return _stoneStorageLimit; }
            set { _stoneStorageLimit = value; }
        }
        private int _oilStorageLimit;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"oilStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int oilStorageLimit
        {
            get { return _oilStorageLimit; }
            set { _oilStorageLimit = value; }
        }
        private int _ironStorageLimit;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ironStorageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ironStorageLimit
        {
            get { return _ironStorageLimit; }
            set { _ironStorageLimit = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
