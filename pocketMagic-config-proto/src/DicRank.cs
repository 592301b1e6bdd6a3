/*
 * Holds one rank row for protobuf-net: int rankLevel and campID, three strings for the name, the
 * Des text and the icon, and int rankExp and strategicPoints. Each member is a plain property over
 * a private field, numbered 1–7.
 */
using System;
using ProtoBuf;

/// <summary>
///  官职表
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicRank")]
    public class DicRank : global::ProtoBuf.IExtensible
    {
        private int _rankLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankLevel
        {
            get { return _rankLevel; }
            set { _rankLevel = value; }
        }
        private int _campID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campID
        {
            get { return _campID; }
            set { _campID = value; }
        }
        private string _rankName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rankName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rankName
        {
            get { return _rankName; }
            set { _rankName = value; }
        }
        private string _rankDes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rankDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rankDes
        {
            get { return _rankDes; }
            set { _rankDes = value; }
        }
        /// <summary>
        /// icon is a string here but an int in DicParts, so icon values from the two tables are not
        /// interchangeable.
        /// </summary>
        private string _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// rankExp is stored as a raw int. Nothing here orders rows by it or checks that it grows
        /// with rankLevel.
        /// </summary>
        private int _rankExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rankExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankExp
        {
            get { return _rankExp; }
            set { _rankExp = value; }
        }
        private int _strategicPoints;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"strategicPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int strategicPoints
        {
            get { return _strategicPoints; }
            set { _strategicPoints = value; }
        }
        /// <summary>
        /// Unknown fields are skipped on read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
