/*
 * Holds one battle reward record as a protobuf-net message with eight integer fields and one
 * string field, under tags 1 to 9. Each public property only stores and returns its private
 * backing field. The serializer reads and writes the properties by tag number, and nothing in the
 * class checks or derives any value.
 */
using System;
using ProtoBuf;

namespace rennotia {
    [Serializable, ProtoContract(Name = "DicBattleJapan")]
    public class DicBattleJapan : IExtensible {
        private int _jBattleId;

        /// <summary>
        /// The tag number identifies the field on the wire, not the property name, so renumbering
        /// it breaks existing data. IsRequired makes protobuf-net write the value even when it is
        /// 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "jBattleId", DataFormat = DataFormat.TwosComplement)]
        public int jBattleId {
            get { return _jBattleId; }
            set { _jBattleId = value; }
        }

        private int _rewardGold;

        [ProtoMember(2, IsRequired = true, Name = "rewardGold", DataFormat = DataFormat.TwosComplement)]
        public int rewardGold {
            get { return _rewardGold; }
            set { _rewardGold = value; }
        }

        private int _rewardOil;

        [ProtoMember(3, IsRequired = true, Name = "rewardOil", DataFormat = DataFormat.TwosComplement)]
        public int rewardOil {
            get { return _rewardOil; }
            set { _rewardOil = value; }
        }

        private int _rewardIron;

        [ProtoMember(4, IsRequired = true, Name = "rewardIron", DataFormat = DataFormat.TwosComplement)]
        public int rewardIron {
            get { return _rewardIron; }
            set { _rewardIron = value; }
        }

        private int _rewardStone;

        [ProtoMember(5, IsRequired = true, Name = "rewardStone", DataFormat = DataFormat.TwosComplement)]
        public int rewardStone {
            get { return _rewardStone; }
            set { _rewardStone = value; }
        }

        private int _rewardRank;

        [ProtoMember(6, IsRequired = true, Name = "rewardRank", DataFormat = DataFormat.TwosComplement)]
        public int rewardRank {
            get { return _rewardRank; }
            set { _rewardRank = value; }
        }

        private int _rewardHonor;

        [ProtoMember(7, IsRequired = true, Name = "rewardHonor", DataFormat = DataFormat.TwosComplement)]
        public int rewardHonor {
            get { return _rewardHonor; }
            set { _rewardHonor = value; }
        }

        private int _rewardDiamond;

        [ProtoMember(8, IsRequired = true, Name = "rewardDiamond", DataFormat = DataFormat.TwosComplement)]
        public int rewardDiamond {
            get { return _rewardDiamond; }
            set { _rewardDiamond = value; }
        }

        private string _fallGroup;

        /// <summary>
        /// Strings use the length-delimited wire type, so this key byte is (9 &lt;&lt; 3) | 2 = 74,
        /// followed by the UTF-8 byte length and the bytes. With no initializer, the field starts
        /// null.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = "fallGroup", DataFormat = DataFormat.Default)]
        public string fallGroup {
            get { return _fallGroup; }
            set { _fallGroup = value; }
        }

        /// <summary>
        /// Returning null leaves protobuf-net no extension store, so any field with an unknown tag
        /// found while reading is dropped rather than kept.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }
}
