/*
 * Holds one rank-to-reward row for protobuf-net: an int rank, reward and type strings, and an int
 * value, each a plain property over a private field, numbered 1–4.
 */
using System;
using ProtoBuf;

/// <summary>
///  荣误排名奖励配置
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicRankingHonnor")]
    public class DicRankingHonnor : global::ProtoBuf.IExtensible
    {
        private int _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private string _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// type is text here, not an int as in DicPokedex, so it is encoded length-prefixed and
        /// stays null when unset.
        /// </summary>
        private string _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _value;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            // Inside this setter, value is the setter's implicit parameter, not the property, so
            // the line stores the incoming number in the backing field without recursion.
            set { _value = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
