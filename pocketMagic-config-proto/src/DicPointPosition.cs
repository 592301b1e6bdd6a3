/*
 * Holds one position row read by protobuf-net: two int ids, then three strings for the coordinate
 * and map names, a direction given both as an int and as a DirectionType string, and an int
 * CityName. Each member is a plain property over a private field, numbered 1–8 in declaration
 * order.
 */
using System;
using ProtoBuf;

/// <summary>
///  pve　npc 所在位置
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicPointPosition")]
    public class DicPointPosition : global::ProtoBuf.IExtensible
    {
        private int _positionID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"positionID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int positionID
        {
            get { return _positionID; }
            set { _positionID = value; }
        }
        private int _checkPointID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"checkPointID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int checkPointID
        {
            get { return _checkPointID; }
            set { _checkPointID = value; }
        }
        /// <summary>
        /// The coordinate is kept as one raw string. Nothing here parses it into numbers, so its
        /// format is up to whatever writes and reads the table.
        /// </summary>
        private string _coordinate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"coordinate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string coordinate
        {
            get { return _coordinate; }
            set { _coordinate = value; }
        }
        /// <summary>
        /// pvpMap and map are two independent strings. An unset one stays null.
        /// </summary>
        private string _pvpMap;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pvpMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pvpMap
        {
            get { return _pvpMap; }
            set { _pvpMap = value; }
        }
        private string _map;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string map
        {
            get { return _map; }
            set { _map = value; }
        }
        /// <summary>
        /// direction and DirectionType are stored separately, and nothing keeps the int and the
        /// string consistent with each other.
        /// </summary>
        private int _direction;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        private string _DirectionType;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DirectionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DirectionType
        {
            get { return _DirectionType; }
            set { _DirectionType = value; }
        }
        /// <summary>
        /// CityName is an int, not text, so it is encoded as a varint like the ids.
        /// </summary>
        private int _CityName;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"CityName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CityName
        {
            get { return _CityName; }
            set { _CityName = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
