/*
 * Holds one ranking-to-reward row for protobuf-net: an int ranking written as a varint, and a
 * reward string, each a plain property over a private field.
 */
using System;
using ProtoBuf;

/// <summary>
///  世界BOSS排名奖励配置
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicRankingBoss")]
    public class DicRankingBoss : global::ProtoBuf.IExtensible
    {
        private int _ranking;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        /// <summary>
        /// The reward is one raw string. Nothing here parses it, so any inner format is handled by
        /// its readers.
        /// </summary>
        private string _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
