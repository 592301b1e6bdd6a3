/*
 * Defines a protobuf-net message with an integer type at tag 1 and four required strings at tags 2
 * to 5. The properties only wrap their backing fields, and the tag numbers alone decide how each
 * field is matched on the wire.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBroadCast")]
	public partial class DicBroadCast : IExtensible
	{
		public DicBroadCast() {}
		
		private int _type;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: a small positive value takes one or two
		/// bytes, but any negative value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _desc;
		[ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private string _germany;
		[ProtoMember(3, IsRequired = true, Name=@"germany", DataFormat = DataFormat.Default)]
		public string germany
		{
			get { return _germany; }
			set { _germany = value; }
		}
		private string _en;
		[ProtoMember(4, IsRequired = true, Name=@"en", DataFormat = DataFormat.Default)]
		public string en
		{
			get { return _en; }
			set { _en = value; }
		}
		private string _ru;
		[ProtoMember(5, IsRequired = true, Name=@"ru", DataFormat = DataFormat.Default)]
		public string ru
		{
			get { return _ru; }
			set { _ru = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
