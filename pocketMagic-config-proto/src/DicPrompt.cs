/*
 * Holds one row of a table for protobuf-net as seven int members numbered 1–7, each a plain
 * property over a private field and written as a varint. The step id, a type and camp, and two
 * id/value pairs are stored as read, with no derived values or checks.
 */
using System;
using ProtoBuf;

/// <summary>
///  每日任务小红点配置表
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicPrompt")]
    public class DicPrompt : global::ProtoBuf.IExtensible
    {
        private int _stepID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }
        private int _reachType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reachType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reachType
        {
            get { return _reachType; }
            set { _reachType = value; }
        }
        private int _camp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp; }
            set { _camp = value; }
        }
        /// <summary>
        /// assignId and assignValue are separate fields. Nothing here ties one to the other, so a
        /// row can carry a value with an id of 0.
        /// </summary>
        private int _assignId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"assignId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int assignId
        {
            get { return _assignId; }
            set { _assignId = value; }
        }
        private int _assignValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"assignValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int assignValue
        {
            get { return _assignValue; }
            set { _assignValue = value; }
        }
        /// <summary>
        /// rewardType and rewardValue likewise form an unlinked pair. A rewardValue of 0 is still
        /// written because of IsRequired.
        /// </summary>
        private int _rewardType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
        private int _rewardValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"rewardValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardValue
        {
            get { return _rewardValue; }
            set { _rewardValue = value; }
        }
        /// <summary>
        /// Unknown field numbers in incoming data are skipped, since no extension object is kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
