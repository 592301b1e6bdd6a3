/*
 * Carries one ranking row as a protobuf-net message with seven optional fields numbered 1 to 7:
 * five ZigZag-encoded integers and two strings. Each field's declared default (0 or the empty
 * string) matches its initial value. A freshly constructed object and a decoded message with
 * absent fields therefore read the same, and values equal to their default are left off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pvp_Rank_Info")]
    public class Pvp_Rank_Info : global::ProtoBuf.IExtensible
    {
        public Pvp_Rank_Info() {}
        
        /// <summary>
        /// The binary encoding identifies values by field number, not by property name, so
        /// renumbering a member breaks messages exchanged with any peer built from the old numbers.
        /// </summary>
        private int _pvpRank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpRank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpRank
        {
            get { return _pvpRank; }
            set { _pvpRank = value; }
        }
        /// <summary>
        /// ZigZag maps n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31). A roleId of 3 is sent as 6 in one
        /// byte, -1 is sent as 1, and 64 becomes 128, which needs two varint bytes.
        /// </summary>
        private int _roleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Initialised to the empty string so the getter returns "" rather than null on a new
        /// object; the setter itself does not block assigning null.
        /// </summary>
        private string _roleName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private int _campId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }
        /// <summary>
        /// Same rule as roleName: starts as "" and is skipped on write while it still equals "".
        /// </summary>
        private string _avatar = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }
        private int _generalDegree;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalDegree
        {
            get { return _generalDegree; }
            set { _generalDegree = value; }
        }
        private int _honor;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honor
        {
            get { return _honor; }
            set { _honor = value; }
        }
        /// <summary>
        /// Returns null, so no extension store is kept for this message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
