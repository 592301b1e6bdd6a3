/*
 * Describes one battle type entry as a protobuf-net message: an ID, an unlockLevel, two integer
 * description fields, then five repeating groups of an Icon string, a desc int and a rare int.
 * Tags run from 1 to 19 with no gaps. Group n occupies tags 3n+2, 3n+3 and 3n+4, so group 1 is 5–7
 * and group 5 is 17–19. Every property passes straight through to its private field, so the
 * serializer sees exactly what was assigned.
 */
using System;
using ProtoBuf;

namespace rennotia {
    [Serializable, ProtoContract(Name = "DicBattleType")]
    public class DicBattleType : IExtensible {
        private int _ID;

        /// <summary>
        /// Integers use DataFormat.TwosComplement, a plain varint. Values 0 to 127 fit in one byte,
        /// 300 encodes as 0xAC 0x02, and a negative value is sign-extended to ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "ID", DataFormat = DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _unlockLevel;

        [ProtoMember(2, IsRequired = true, Name = "unlockLevel", DataFormat = DataFormat.TwosComplement)]
        public int unlockLevel {
            get { return _unlockLevel; }
            set { _unlockLevel = value; }
        }

        private int _desc;

        /// <summary>
        /// desc and simpledesc are ints while the Icon fields are strings, so they use different
        /// wire types (0 and 2). One cannot be changed to the other without breaking stored data.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "desc", DataFormat = DataFormat.TwosComplement)]
        public int desc {
            get { return _desc; }
            set { _desc = value; }
        }

        private int _simpledesc;

        [ProtoMember(4, IsRequired = true, Name = "simpledesc", DataFormat = DataFormat.TwosComplement)]
        public int simpledesc {
            get { return _simpledesc; }
            set { _simpledesc = value; }
        }

        private string _Icon1;

        /// <summary>
        /// Each Icon string is written as its UTF-8 byte count followed by those bytes. For
        /// example, "ab" costs 1 key byte, 1 length byte and 2 data bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "Icon1", DataFormat = DataFormat.Default)]
        public string Icon1 {
            get { return _Icon1; }
            set { _Icon1 = value; }
        }

        private int _desc1;

        [ProtoMember(6, IsRequired = true, Name = "desc1", DataFormat = DataFormat.TwosComplement)]
        public int desc1 {
            get { return _desc1; }
            set { _desc1 = value; }
        }

        private int _rare1;

        [ProtoMember(7, IsRequired = true, Name = "rare1", DataFormat = DataFormat.TwosComplement)]
        public int rare1 {
            get { return _rare1; }
            set { _rare1 = value; }
        }

        private string _Icon2;

        [ProtoMember(8, IsRequired = true, Name = "Icon2", DataFormat = DataFormat.Default)]
        public string Icon2 {
            get { return _Icon2; }
            set { _Icon2 = value; }
        }

        private int _desc2;

        [ProtoMember(9, IsRequired = true, Name = "desc2", DataFormat = DataFormat.TwosComplement)]
        public int desc2 {
            get { return _desc2; }
            set { _desc2 = value; }
        }

        private int _rare2;

        [ProtoMember(10, IsRequired = true, Name = "rare2", DataFormat = DataFormat.TwosComplement)]
        public int rare2 {
            get { return _rare2; }
            set { _rare2 = value; }
        }

        private string _Icon3;

        [ProtoMember(11, IsRequired = true, Name = "Icon3", DataFormat = DataFormat.Default)]
        public string Icon3 {
            get { return _Icon3; }
            set { _Icon3 = value; }
        }

        private int _desc3;

        [ProtoMember(12, IsRequired = true, Name = "desc3", DataFormat = DataFormat.TwosComplement)]
        public int desc3 {
            get { return _desc3; }
            set { _desc3 = value; }
        }

        private int _rare3;

        [ProtoMember(13, IsRequired = true, Name = "rare3", DataFormat = DataFormat.TwosComplement)]
        public int rare3 {
            get { return _rare3; }
            set { _rare3 = value; }
        }

        private string _Icon4;

        [ProtoMember(14, IsRequired = true, Name = "Icon4", DataFormat = DataFormat.Default)]
        public string Icon4 {
            get { return _Icon4; }
            set { _Icon4 = value; }
        }

        private int _desc4;

        [ProtoMember(15, IsRequired = true, Name = "desc4", DataFormat = DataFormat.TwosComplement)]
        public int desc4 {
            get { return _desc4; }
            set { _desc4 = value; }
        }

        private int _rare4;

        /// <summary>
        /// rare4 is the first field whose key no longer fits in one byte: (16 &lt;&lt; 3) | 0 =
        /// 128, which encodes as 0x80 0x01.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = "rare4", DataFormat = DataFormat.TwosComplement)]
        public int rare4 {
            get { return _rare4; }
            set { _rare4 = value; }
        }

        private string _Icon5;

        [ProtoMember(17, IsRequired = true, Name = "Icon5", DataFormat = DataFormat.Default)]
        public string Icon5 {
            get { return _Icon5; }
            set { _Icon5 = value; }
        }

        private int _desc5;

        [ProtoMember(18, IsRequired = true, Name = "desc5", DataFormat = DataFormat.TwosComplement)]
        public int desc5 {
            get { return _desc5; }
            set { _desc5 = value; }
        }

        private int _rare5;

        [ProtoMember(19, IsRequired = true, Name = "rare5", DataFormat = DataFormat.TwosComplement)]
        public int rare5 {
            get { return _rare5; }
            set { _rare5 = value; }
        }

        /// <summary>
        /// This explicit implementation is reachable only through an IExtensible reference.
        /// Returning null means protobuf-net has nowhere to keep unknown tags, so they are skipped
        /// when reading.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
    }
}
