/*
 * Defines five protobuf-net message contracts for guide-related sheets. The row types hold a guide
 * step with its diamond reward and text, a building id and level pair, a guide type with reward
 * and unlock level, and one text entry per language column. DicGuidePrompt declares no members.
 * Each type is a data holder whose public properties protobuf-net reads and writes by tag number;
 * no class here calls another.
 */
using System;

namespace rennotia 
{
    #region DicGuide
    /// <summary>
    /// DicGuide
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicGuide")]
    public class DicGuide : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless so that protobuf-net can construct the row before filling its members.
        /// </summary>
        public DicGuide() {}
        
        private int _pointID;
        /// <summary>
        /// Only tag numbers go on the binary wire, not the Name strings, so renumbering pointID or
        /// stepID breaks data that was already written, while renaming the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pointID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pointID
        {
            get { return _pointID; }
            set { _pointID = value; }
        }
        private int _stepID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        /// <summary>
        /// rewardDiamond is a signed int with no lower bound here, so a negative amount round-trips
        /// unchanged, written as a ten-byte varint.
        /// </summary>
        private int _rewardDiamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardDiamond
        {
            get { return _rewardDiamond; }
            set { _rewardDiamond = value; }
        }
        /// <summary>
        /// guideDesc is the only string in the row; it is length-prefixed UTF-8 under tag 4, with
        /// key byte 0x22.
        /// </summary>
        private string _guideDesc;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"guideDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guideDesc
        {
            get { return _guideDesc; }
            set { _guideDesc = value; }
        }
        /// <summary>
        /// Returning null means no extension storage exists for fields this contract does not
        /// declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicGuideFreeBuilding
    /// <summary>
    /// DicGuideFreeBuilding
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicGuideFreeBuilding")]
    public class DicGuideFreeBuilding : global::ProtoBuf.IExtensible
    {
        public DicGuideFreeBuilding() {}
        
        private int _buildingId;
        /// <summary>
        /// buildingId and buildingLevel are the only two members; the class places no range on the
        /// level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }
        private int _buildingLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingLevel
        {
            get { return _buildingLevel; }
            set { _buildingLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicGuidePrompt
    /// <summary>
    /// DicGuidePrompt
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicGuidePrompt")]
    public class DicGuidePrompt : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This contract has no members, so an instance serializes to zero bytes, and any fields
        /// present when it is read have nowhere to go.
        /// </summary>
        public DicGuidePrompt() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicGuideType
    /// <summary>
    /// DicGuideType
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicGuideType")]
    public class DicGuideType : global::ProtoBuf.IExtensible
    {
        public DicGuideType() {}
        
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _typeDesc;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string typeDesc
        {
            get { return _typeDesc; }
            set { _typeDesc = value; }
        }
        private int _rewardType;
        /// <summary>
        /// rewardType and rewardNum are independent ints, and this class does not check that they
        /// fit each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
        private int _rewardNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }
        private int _unlockLevel;
        /// <summary>
        /// unlockLevel is stored as given; no comparison with any level happens in this type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"unlockLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int unlockLevel
        {
            get { return _unlockLevel; }
            set { _unlockLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicGuideWordConfig
    /// <summary>
    /// DicGuideWordConfig
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicGuideWordConfig")]
    public class DicGuideWordConfig : global::ProtoBuf.IExtensible
    {
        public DicGuideWordConfig() {}
        
        private int _ID;
        /// <summary>
        /// ID is the only numeric member here; des and the language columns after it are all
        /// strings.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _des;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        private string _cn;
        /// <summary>
        /// cn, germany, en and ru are separate required strings under tags 3 to 6, so adding a
        /// language means adding a new tag, not reusing one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cn
        {
            get { return _cn; }
            set { _cn = value; }
        }
        private string _germany;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"germany", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string germany
        {
            get { return _germany; }
            set { _germany = value; }
        }
        private string _en;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"en", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string en
        {
            get { return _en; }
            set { _en = value; }
        }
        private string _ru;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ru", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ru
        {
            get { return _ru; }
            set { _ru = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
