/*
 * Describes one record, named by unitId and starLevel, as a protobuf-net message of 18 integer
 * fields under tags 1 to 18. These are the two identifiers, nine add* values, six needPart values
 * and fighting. Every field is an int with TwosComplement varint encoding and IsRequired set. Each
 * property only stores and returns its backing field, so the class does no arithmetic with any of
 * them.
 */
using System;
using ProtoBuf;

namespace rennotia {
    [Serializable, ProtoContract(Name = "DicBattleUnitClassInfo")]
    public class DicBattleUnitClassInfo : IExtensible {
        private int _unitId;

        /// <summary>
        /// unitId is held as a bare int and is not checked here against any DicBattleUnit.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "unitId", DataFormat = DataFormat.TwosComplement)]
        public int unitId {
            get { return _unitId; }
            set { _unitId = value; }
        }

        private int _starLevel;

        [ProtoMember(2, IsRequired = true, Name = "starLevel", DataFormat = DataFormat.TwosComplement)]
        public int starLevel {
            get { return _starLevel; }
            set { _starLevel = value; }
        }

        private int _addHealth;

        /// <summary>
        /// A negative addHealth is accepted by this class; as a TwosComplement varint it is
        /// sign-extended to ten bytes. A value of 0 is still written, as one byte, because
        /// IsRequired is set.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "addHealth", DataFormat = DataFormat.TwosComplement)]
        public int addHealth {
            get { return _addHealth; }
            set { _addHealth = value; }
        }

        private int _addFrontArmor;

        [ProtoMember(4, IsRequired = true, Name = "addFrontArmor", DataFormat = DataFormat.TwosComplement)]
        public int addFrontArmor {
            get { return _addFrontArmor; }
            set { _addFrontArmor = value; }
        }

        private int _addSideArmor;

        [ProtoMember(5, IsRequired = true, Name = "addSideArmor", DataFormat = DataFormat.TwosComplement)]
        public int addSideArmor {
            get { return _addSideArmor; }
            set { _addSideArmor = value; }
        }

        private int _addAttack;

        [ProtoMember(6, IsRequired = true, Name = "addAttack", DataFormat = DataFormat.TwosComplement)]
        public int addAttack {
            get { return _addAttack; }
            set { _addAttack = value; }
        }

        private int _addMove;

        /// <summary>
        /// addMove through addCrit are ints, so they hold whole numbers only; a value such as 0.5
        /// cannot be represented here.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = "addMove", DataFormat = DataFormat.TwosComplement)]
        public int addMove {
            get { return _addMove; }
            set { _addMove = value; }
        }

        private int _addRange;

        [ProtoMember(8, IsRequired = true, Name = "addRange", DataFormat = DataFormat.TwosComplement)]
        public int addRange {
            get { return _addRange; }
            set { _addRange = value; }
        }

        private int _addHit;

        [ProtoMember(9, IsRequired = true, Name = "addHit", DataFormat = DataFormat.TwosComplement)]
        public int addHit {
            get { return _addHit; }
            set { _addHit = value; }
        }

        private int _addEscape;

        [ProtoMember(10, IsRequired = true, Name = "addEscape", DataFormat = DataFormat.TwosComplement)]
        public int addEscape {
            get { return _addEscape; }
            set { _addEscape = value; }
        }

        private int _addCrit;

        [ProtoMember(11, IsRequired = true, Name = "addCrit", DataFormat = DataFormat.TwosComplement)]
        public int addCrit {
            get { return _addCrit; }
            set { _addCrit = value; }
        }

        private int _needPart1;

        /// <summary>
        /// needPart1 to needPart6 are six fixed fields at tags 12 to 17 rather than a repeated
        /// field. A seventh would need a new tag, 19 or above, since fighting holds 18.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name = "needPart1", DataFormat = DataFormat.TwosComplement)]
        public int needPart1 {
            get { return _needPart1; }
            set { _needPart1 = value; }
        }

        private int _needPart2;

        [ProtoMember(13, IsRequired = true, Name = "needPart2", DataFormat = DataFormat.TwosComplement)]
        public int needPart2 {
            get { return _needPart2; }
            set { _needPart2 = value; }
        }

        private int _needPart3;

        [ProtoMember(14, IsRequired = true, Name = "needPart3", DataFormat = DataFormat.TwosComplement)]
        public int needPart3 {
            get { return _needPart3; }
            set { _needPart3 = value; }
        }

        private int _needPart4;

        [ProtoMember(15, IsRequired = true, Name = "needPart4", DataFormat = DataFormat.TwosComplement)]
        public int needPart4 {
            get { return _needPart4; }
            set { _needPart4 = value; }
        }

        private int _needPart5;

        [ProtoMember(16, IsRequired = true, Name = "needPart5", DataFormat = DataFormat.TwosComplement)]
        public int needPart5 {
            get { return _needPart5; }
            set { _needPart5 = value; }
        }

        private int _needPart6;

        [ProtoMember(17, IsRequired = true, Name = "needPart6", DataFormat = DataFormat.TwosComplement)]
        public int needPart6 {
            get { return _needPart6; }
            set { _needPart6 = value; }
        }

        private int _fighting;

        /// <summary>
        /// Tag 18 gives the key (18 &lt;&lt; 3) | 0 = 144, written as two bytes 0x90 0x01, followed
        /// by the varint value. A negative value takes ten bytes.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name = "fighting", DataFormat = DataFormat.TwosComplement)]
        public int fighting {
            get { return _fighting; }
            set { _fighting = value; }
        }

        /// <summary>
        /// Returning null gives protobuf-net no extension storage, so unrecognized tags in incoming
        /// data are discarded.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }
}
