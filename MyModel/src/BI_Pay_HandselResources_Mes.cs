/*
 * Defines a protobuf-net message with two optional signed integers, handselType (field 1) and
 * handselValue (field 2), both ZigZag-encoded so that negative values stay short on the wire. A
 * zero in either field equals its declared default and is not written, so a reader cannot tell an
 * explicit zero from an absent field.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace rennotia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Pay_HandselResources_Mes")]
    public class BI_Pay_HandselResources_Mes : global::ProtoBuf.IExtensible
    {
        public BI_Pay_HandselResources_Mes() {}
        
        private int _handselType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"handselType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselType
        {
            get { return _handselType; }
            set { _handselType = value; }
        }
        private int _handselValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"handselValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselValue
        {
            get { return _handselValue; }
            set { _handselValue = value; }
        }
        /// <summary>
        /// Returns null, so this message has no extension store attached.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => default;
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
