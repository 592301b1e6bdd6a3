/*
 * Defines protobuf-net contracts for two investment sheets. DicInvestmentAll holds a step, a
 * needBuy count and a rewardInfo string. DicInvestmentBuy holds a stage, a needLevel, a rewardInfo
 * string and a rewardDiamond amount. Both use rewardInfo as tag 3 with the same type, and neither
 * class parses that string or checks its numbers.
 */
using System;

namespace rennotia 
{
    #region DicInvestmentAll
    /// <summary>
    /// 投资，sheet为DicInvestmentAll
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicInvestmentAll")]
    public class DicInvestmentAll : global::ProtoBuf.IExtensible
    {
        public DicInvestmentAll() {}
        
        /// <summary>
        /// step and needBuy are plain signed ints under tags 1 and 2, and the class gives them no
        /// range.
        /// </summary>
        private int _step;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }
        private int _needBuy;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needBuy
        {
            get { return _needBuy; }
            set { _needBuy = value; }
        }
        private string _rewardInfo;
        /// <summary>
        /// rewardInfo is stored as raw text; whatever format it follows is decoded outside this
        /// class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardInfo
        {
            get { return _rewardInfo; }
            set { _rewardInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
    #region DicInvestmentBuy
    /// <summary>
    /// 投资购买奖励，sheet为DicInvestmentBuy
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicInvestmentBuy")]
    public class DicInvestmentBuy : global::ProtoBuf.IExtensible
    {
        public DicInvestmentBuy() {}
        
        private int _stage;
        /// <summary>
        /// stage is tag 1 in this class, while step is tag 1 in DicInvestmentAll; the two are
        /// separate contracts and share no members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private int _needLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needLevel
        {
            get { return _needLevel; }
            set { _needLevel = value; }
        }
        private string _rewardInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewardInfo
        {
            get { return _rewardInfo; }
            set { _rewardInfo = value; }
        }
        private int _rewardDiamond;
        /// <summary>
        /// rewardDiamond sits in tag 4, after the rewardInfo string, and is written as a plain
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardDiamond
        {
            get { return _rewardDiamond; }
            set { _rewardDiamond = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
