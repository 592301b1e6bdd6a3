/*
 * Describes one entry of four required protobuf-net fields with tags 1 to 4: three integers and a
 * text name, and no behavior of its own. The extension hook returns null, so protobuf-net discards
 * any undeclared tags it meets while reading.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicMallPvpItem")]
    public class DicMallPvpItem : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _itemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private string _name;
        /// <summary>
        /// The name is written as a length-prefixed UTF-8 string. It stays null until it is set,
        /// and the property does not turn null into an empty value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
