/*
 * Holds one configuration record of an int ID and five strings as a protobuf-net contract. Each
 * property wraps a private field, and the serializer matches these fields by tags 1 to 6 on both
 * read and write.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	
	[global::System.Serializable, ProtoContract(Name=@"DicWordConfig")]
	public class DicWordConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;      
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		
		private string _des;      
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string des
		{
			get
			{
				return this._des;
			}
			set
			{
				this._des = value;
			}
		}
		
		/// <summary>
		/// Strings are written as length-delimited UTF-8; the key for tag 3 is (3&lt;&lt;3)|2 =
		/// 0x1A. The length prefix counts bytes, not characters, so a two-character string of
		/// characters in U+0800–U+FFFF has a prefix of 6.
		/// </summary>
		private string _cn;      
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cn", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string cn
		{
			get
			{
				return this._cn;
			}
			set
			{
				this._cn = value;
			}
		}
		
		private string _germany;      
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"germany", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string germany
		{
			get
			{
				return this._germany;
			}
			set
			{
				this._germany = value;
			}
		}
		
		private string _en;      
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"en", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string en
		{
			get
			{
				return this._en;
			}
			set
			{
				this._en = value;
			}
		}
		
		private string _ru;      
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ru", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string ru
		{
			get
			{
				return this._ru;
			}
			set
			{
				this._ru = value;
			}
		}
		/// <summary>
		/// It always returns null, so this record has no extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}	
}
