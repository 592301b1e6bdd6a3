/*
 * Describes one item record as a protobuf-net message with six optional fields: a 64-bit pId, four
 * 32-bit integers and an isAssem flag. Every integer uses ZigZag encoding. Each field is omitted
 * from the output while it holds its default (0 or false), so zeroed fields cost no bytes and
 * decode back to the same defaults.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Info")]
    public class Parts_Info : global::ProtoBuf.IExtensible
    {
        public Parts_Info() {}
        
        /// <summary>
        /// A long uses the 64-bit ZigZag form, where n becomes (n &lt;&lt; 1) ^ (n &gt;&gt; 63).
        /// For example, -5 is sent as 9 and 5 as 10, and the whole signed 64-bit range round-trips.
        /// </summary>
        private long _pId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long pId
        {
            get { return _pId; }
            set { _pId = value; }
        }
        private int _partsId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"partsId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partsId
        {
            get { return _partsId; }
            set { _partsId = value; }
        }
        /// <summary>
        /// Like the other ints here, 0 matches the declared default and is not written; 64 is sent
        /// as 128 and takes two varint bytes.
        /// </summary>
        private int _partsLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"partsLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partsLevel
        {
            get { return _partsLevel; }
            set { _partsLevel = value; }
        }
        private int _partsQuality;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"partsQuality", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int partsQuality
        {
            get { return _partsQuality; }
            set { _partsQuality = value; }
        }
        /// <summary>
        /// Encoded as a varint of 0 or 1; false matches the default and is not written.
        /// </summary>
        private bool _isAssem;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isAssem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAssem
        {
            get { return _isAssem; }
            set { _isAssem = value; }
        }
        private int _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Returns null, so this message keeps no extension store of its own.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
