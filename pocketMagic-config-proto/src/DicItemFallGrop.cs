/*
 * Defines protobuf-net contracts for item drop data. DicItemFallGrop has no members, while
 * DicItemFallGroupInfo holds one drop entry: a fallID, a groupID, an itemID, an int weight and a
 * fallNum. No selection or weighting code appears here, so these classes only carry the numbers.
 */
using System;

namespace rennotia 
{
    #region DicItemFallGrop
    /// <summary>
    /// DicItemFallGrop
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicItemFallGrop")]
    public class DicItemFallGrop : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An instance serializes to zero bytes because the contract declares no members.
        /// </summary>
        public DicItemFallGrop() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicItemFallGroupInfo
    /// <summary>
    /// DicItemFallGroupInfo
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicItemFallGroupInfo")]
    public class DicItemFallGroupInfo : global::ProtoBuf.IExtensible
    {
        public DicItemFallGroupInfo() {}
        
        private int _fallID;
        /// <summary>
        /// fallID and groupID are separate tags; nothing in this class keeps a pair unique.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fallID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fallID
        {
            get { return _fallID; }
            set { _fallID = value; }
        }
        private int _groupID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int groupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        private int _itemID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        private int _weight;
        /// <summary>
        /// weight is a plain signed int, so zero and negative values are stored unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        private int _fallNum;
        /// <summary>
        /// fallNum is kept apart from weight, and the class checks neither against the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fallNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fallNum
        {
            get { return _fallNum; }
            set { _fallNum = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
