/*
 * Groups one synchronisation message for protobuf-net: a required type value, three repeated
 * collections of nested records and an optional battleover record. The collections are get-only
 * and created with the object, so a decoder fills them by adding elements, and callers add to them
 * instead of replacing them. An empty collection writes nothing and reads back as empty, not null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pvp_Sync_Common_Struct")]
    public class Pvp_Sync_Common_Struct : global::ProtoBuf.IExtensible
    {
        public Pvp_Sync_Common_Struct() {}
        
        /// <summary>
        /// Marked required, so it is written even when it holds the enum's zero value; unlike the
        /// optional members, it has no default attribute.
        /// </summary>
        private PVP_Sync_Type_Enum _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public PVP_Sync_Type_Enum type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Each element is encoded as its own field-2 entry. Deserializing into an instance that
        /// already holds tasks appends to them rather than clearing first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Pvp_Sync_Task_Struct> _tasks = new global::System.Collections.Generic.List<Pvp_Sync_Task_Struct>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Pvp_Sync_Task_Struct> tasks
        {
            get { return _tasks; }
        }
      
        private readonly global::System.Collections.Generic.List<Pvp_Sync_Blood_Struct> _bloods = new global::System.Collections.Generic.List<Pvp_Sync_Blood_Struct>();
        [global::ProtoBuf.ProtoMember(3, Name=@"bloods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Pvp_Sync_Blood_Struct> bloods
        {
            get { return _bloods; }
        }
      
        private readonly global::System.Collections.Generic.List<Pvp_Sync_Position_Struct> _positions = new global::System.Collections.Generic.List<Pvp_Sync_Position_Struct>();
        [global::ProtoBuf.ProtoMember(4, Name=@"positions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Pvp_Sync_Position_Struct> positions
        {
            get { return _positions; }
        }
      
        /// <summary>
        /// Null by default and left off the wire while null, so readers must check it before use.
        /// </summary>
        private Pvp_Sync_BattleOver_Struct _battleover;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleover", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Pvp_Sync_BattleOver_Struct battleover
        {
            get { return _battleover; }
            set { _battleover = value; }
        }
        /// <summary>
        /// Returns null, so this message has no extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
