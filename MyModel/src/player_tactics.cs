/*
 * Defines two protobuf-net messages: Player_Tactics_Unit pairs a tacticsID with a tacticsLevel,
 * and Player_Tactics_Mes holds a repeated list of those units plus a playerPower value. Every
 * integer is optional and ZigZag-encoded, so zeros are skipped when writing and come back as 0
 * when absent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Tactics_Unit")]
    public class Player_Tactics_Unit : global::ProtoBuf.IExtensible
    {
        public Player_Tactics_Unit() {}
        
        private int _tacticsID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tacticsID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tacticsID
        {
            get { return _tacticsID; }
            set { _tacticsID = value; }
        }
        /// <summary>
        /// A level of 0 equals the default and is not sent, so the receiver sees 0 whether it was
        /// set or omitted.
        /// </summary>
        private int _tacticsLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tacticsLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tacticsLevel
        {
            get { return _tacticsLevel; }
            set { _tacticsLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Tactics_Mes")]
    public class Player_Tactics_Mes : global::ProtoBuf.IExtensible
    {
        public Player_Tactics_Mes() {}
        
        /// <summary>
        /// Get-only and created with the object. Decoding adds each field-1 entry to this list, so
        /// it is empty rather than null when no units arrive, and callers change it through Add or
        /// Clear.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Player_Tactics_Unit> _tacticsList = new global::System.Collections.Generic.List<Player_Tactics_Unit>();
        [global::ProtoBuf.ProtoMember(1, Name=@"tacticsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Player_Tactics_Unit> tacticsList
        {
            get { return _tacticsList; }
        }
      
        /// <summary>
        /// Field 2 of the outer message. Each message type numbers its fields separately, so this
        /// is unrelated to field 2 inside Player_Tactics_Unit.
        /// </summary>
        private int _playerPower;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerPower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerPower
        {
            get { return _playerPower; }
            set { _playerPower = value; }
        }
        /// <summary>
        /// Returns null, so this message keeps no extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
