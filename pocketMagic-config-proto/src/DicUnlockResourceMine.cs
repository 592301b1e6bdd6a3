/*
 * Holds one configuration record of three ints as a protobuf-net contract. Each property wraps a
 * private field that the serializer fills by tag 1 to 3, and every member is required, so all
 * three are always written back.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	
	[global::System.Serializable, ProtoContract(Name=@"DicUnlockResourceMine")]
	public class DicUnlockResourceMine : global::ProtoBuf.IExtensible
	{
		private int _resMineID;      
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int resMineID
		{
			get
			{
				return this._resMineID;
			}
			set
			{
				this._resMineID = value;
			}
		}
		
		private int _unlockResMineID;      
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unlockResMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int unlockResMineID
		{
			get
			{
				return this._unlockResMineID;
			}
			set
			{
				this._unlockResMineID = value;
			}
		}
		
		/// <summary>
		/// The key byte for tag 3 as a varint is (3&lt;&lt;3)|0 = 0x18. A value of 1000 then
		/// follows as 0xE8 0x07.
		/// </summary>
		private int _unlockConsumeGold;      
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"unlockConsumeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int unlockConsumeGold
		{
			get
			{
				return this._unlockConsumeGold;
			}
			set
			{
				this._unlockConsumeGold = value;
			}
		}
		/// <summary>
		/// It returns null for any createIfMissing value, so this record never has an extension
		/// object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}	
}
