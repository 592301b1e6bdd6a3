/*
 * Declares a protobuf-net message of three optional int properties under tags 1 to 3, stored and
 * serialized with no logic.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"Equipment_Info")]
	public class Equipment_Info : global::ProtoBuf.IExtensible
	{
		
		public Equipment_Info() {}
		
		private int _type = default(int);
		/// <summary>
		/// Each int is a varint. A property left at 0 equals its DefaultValue and is not written,
		/// so an all-zero instance serializes to an empty message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _ownNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ownNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ownNum
		{
			get { return _ownNum; }
			set { _ownNum = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object, so only the three declared fields survive
		/// deserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
