/*
 * Holds one record of ten required protobuf-net fields with tags 1 to 10. Seven are integers, such
 * as identifier, level, health, produced resource type, hourly amount, storage limit and a numeric
 * name. Three are strings. The class only carries data that protobuf-net reads and writes through
 * its attributes. With no extension store, any undeclared tags in the input are dropped.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicMineBuilding")]
    public class DicMineBuilding : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Integer backing fields start at 0 and string fields at null. The properties store
        /// whatever they are given with no range checks.
        /// </summary>
        private int _mineBuildingID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mineBuildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mineBuildingID
        {
            get { return _mineBuildingID; }
            set { _mineBuildingID = value; }
        }
        private int _mineBuildingLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mineBuildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mineBuildingLevel
        {
            get { return _mineBuildingLevel; }
            set { _mineBuildingLevel = value; }
        }
        private int _health;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"health", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int health
        {
            get { return _health; }
            set { _health = value; }
        }
        private int _produceResType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int produceResType
        {
            get { return _produceResType; }
            set { _produceResType = value; }
        }
        private int _producePerHour;
        /// <summary>
        /// producePerHour and storageLimit are independent values. Nothing in this class keeps
        /// produced amounts under the limit or stops either from being negative.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"producePerHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int producePerHour
        {
            get { return _producePerHour; }
            set { _producePerHour = value; }
        }
        private int _storageLimit;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"storageLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int storageLimit
        {
            get { return _storageLimit; }
            set { _storageLimit = value; }
        }
        private int _buildingName;
        /// <summary>
        /// buildingName is an int, so it is sent as a varint number and not as text, unlike the
        /// three string fields that follow.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"buildingName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingName
        {
            get { return _buildingName; }
            set { _buildingName = value; }
        }
        private string _buildingModel;
        /// <summary>
        /// Tags 8 to 10 are strings written as length-prefixed UTF-8. Their values are passed
        /// through as they stand, with no trimming or validation.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"buildingModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buildingModel
        {
            get { return _buildingModel; }
            set { _buildingModel = value; }
        }
        private string _buildingIcon;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"buildingIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buildingIcon
        {
            get { return _buildingIcon; }
            set { _buildingIcon = value; }
        }
        private string _die;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"die", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string die
        {
            get { return _die; }
            set { _die = value; }
        }
        
        /// <summary>
        /// A null result means protobuf-net has no place to keep fields this class does not
        /// declare, so a read-then-write cycle loses them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
