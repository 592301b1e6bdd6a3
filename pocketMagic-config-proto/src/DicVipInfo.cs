/*
 * Holds one configuration record of mixed ints and floats as a protobuf-net contract. Whole-number
 * members are written as varints and fractional ones as fixed 4-byte floats, each under its own
 * tag from 1 to 18. Every member is required, so a serialized record always contains all eighteen,
 * including those that are 0. The properties only read and write their private backing fields.
 * What the values mean is left to the code that reads them.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	
	[global::System.Serializable, ProtoContract(Name=@"DicVipInfo")]
	public class DicVipInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 is a varint. Because it is required, a value of 0 is still written, as the two
		/// bytes 0x08 0x00, rather than left out.
		/// </summary>
		private int _vipDegree;      
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int vipDegree
		{
			get
			{
				return this._vipDegree;
			}
			set
			{
				this._vipDegree = value;
			}
		}
		
		/// <summary>
		/// A value of 5000 is written after the key 0x10 as the varint bytes 0x88 0x27, since 5000
		/// = 39*128 + 8.
		/// </summary>
		private int _requireDiamond;      
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"requireDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int requireDiamond
		{
			get
			{
				return this._requireDiamond;
			}
			set
			{
				this._requireDiamond = value;
			}
		}
		
		private int _freeAccMinutes;      
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"freeAccMinutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int freeAccMinutes
		{
			get
			{
				return this._freeAccMinutes;
			}
			set
			{
				this._freeAccMinutes = value;
			}
		}
		
		/// <summary>
		/// Each of the four produce floats (tags 4–7) takes exactly 5 bytes: a one-byte key plus a
		/// fixed 4-byte value. Fractional values are kept at single precision rather than being
		/// rounded to whole numbers.
		/// </summary>
		private float _goldProduce;      
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"goldProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float goldProduce
		{
			get
			{
				return this._goldProduce;
			}
			set
			{
				this._goldProduce = value;
			}
		}
		
		private float _stoneProduce;      
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"stoneProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float stoneProduce
		{
			get
			{
				return this._stoneProduce;
			}
			set
			{
				this._stoneProduce = value;
			}
		}
		
		private float _ironProduce;      
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ironProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float ironProduce
		{
			get
			{
				return this._ironProduce;
			}
			set
			{
				this._ironProduce = value;
			}
		}
		
		private float _oilProduce;      
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"oilProduce", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float oilProduce
		{
			get
			{
				return this._oilProduce;
			}
			set
			{
				this._oilProduce = value;
			}
		}
		
		/// <summary>
		/// This member and the two other refresh counts (tags 14 and 15) are varint ints. Negative
		/// values would take 10 bytes each on the wire.
		/// </summary>
		private int _battleRefreshTimes;      
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"battleRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int battleRefreshTimes
		{
			get
			{
				return this._battleRefreshTimes;
			}
			set
			{
				this._battleRefreshTimes = value;
			}
		}
		
		/// <summary>
		/// The FixedSize floats with tags 9–13 are stored at single precision. A value such as 0.1
		/// has no exact float form and reads back as the nearest float, so a comparison with a
		/// double literal does not match.
		/// </summary>
		private float _partsDiscount;      
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"partsDiscount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float partsDiscount
		{
			get
			{
				return this._partsDiscount;
			}
			set
			{
				this._partsDiscount = value;
			}
		}
		
		private float _lifeAdd;      
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lifeAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float lifeAdd
		{
			get
			{
				return this._lifeAdd;
			}
			set
			{
				this._lifeAdd = value;
			}
		}
		
		private float _attackAdd;      
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"attackAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float attackAdd
		{
			get
			{
				return this._attackAdd;
			}
			set
			{
				this._attackAdd = value;
			}
		}
		
		private float _defenseAdd;      
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"defenseAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float defenseAdd
		{
			get
			{
				return this._defenseAdd;
			}
			set
			{
				this._defenseAdd = value;
			}
		}
		
		private float _rankAdd;      
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"rankAdd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float rankAdd
		{
			get
			{
				return this._rankAdd;
			}
			set
			{
				this._rankAdd = value;
			}
		}
		
		private int _shipRefreshTimes;      
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"shipRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int shipRefreshTimes
		{
			get
			{
				return this._shipRefreshTimes;
			}
			set
			{
				this._shipRefreshTimes = value;
			}
		}
		
		private int _rankRefreshTimes;      
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"rankRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int rankRefreshTimes
		{
			get
			{
				return this._rankRefreshTimes;
			}
			set
			{
				this._rankRefreshTimes = value;
			}
		}
		
		/// <summary>
		/// Tags 16–18 need a two-byte key. The key for workerNum is (16&lt;&lt;3)|0 = 128, encoded
		/// as 0x80 0x01, so each of these last three members costs at least 3 bytes.
		/// </summary>
		private int _workerNum;      
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"workerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int workerNum
		{
			get
			{
				return this._workerNum;
			}
			set
			{
				this._workerNum = value;
			}
		}
		
		private int _fighting;      
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int fighting
		{
			get
			{
				return this._fighting;
			}
			set
			{
				this._fighting = value;
			}
		}
		
		private int _buyStrength;      
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"buyStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int buyStrength
		{
			get
			{
				return this._buyStrength;
			}
			set
			{
				this._buyStrength = value;
			}
		}
		/// <summary>
		/// This explicit interface member can be called only through IExtensible. It returns null
		/// whatever createIfMissing is.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}	
}
