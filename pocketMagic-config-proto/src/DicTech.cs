/*
 * Stores one tech row for protobuf-net as fourteen tagged properties over private fields. It holds
 * an id and a level; cost, time and experience values; a float refund fraction; two effect slots,
 * each with an ID, a value type and a value; and a fighting value. Every member except
 * cancelReturnPercent is a varint int. Both effect values here are ints, whereas DicTactics
 * carries its first effect value as a float. This class shares its techTypeID member name with
 * DicTechType, but nothing in it joins the two.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTech")]
	public class DicTech : IExtensible
	{
		private int _techTypeID;

		private int _techLevel;

		private int _techDes;

		private int _techConsumeGold;

		private int _techConsumeTime;

		private int _getExp;

		private float _cancelReturnPercent;

		private int _techEffectID1;

		private int _techEffectValueType1;

		private int _techEffectValue1;

		private int _techEffectID2;

		private int _techEffectValueType2;

		private int _techEffectValue2;

		private int _fighting;
		/// <summary>
		/// A techTypeID of 1001 encodes as the key byte 8 followed by a two-byte varint, because
		/// 1001 is above 127 and below 16384.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="techTypeID", DataFormat=DataFormat.TwosComplement)]
		public int techTypeID
		{
			get
			{
				return this._techTypeID;
			}
			set
			{
				this._techTypeID = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="techLevel", DataFormat=DataFormat.TwosComplement)]
		public int techLevel
		{
			get
			{
				return this._techLevel;
			}
			set
			{
				this._techLevel = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="techDes", DataFormat=DataFormat.TwosComplement)]
		public int techDes
		{
			get
			{
				return this._techDes;
			}
			set
			{
				this._techDes = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="techConsumeGold", DataFormat=DataFormat.TwosComplement)]
		public int techConsumeGold
		{
			get
			{
				return this._techConsumeGold;
			}
			set
			{
				this._techConsumeGold = value;
			}
		}
		[ProtoMember(5, IsRequired=true, Name="techConsumeTime", DataFormat=DataFormat.TwosComplement)]
		public int techConsumeTime
		{
			get
			{
				return this._techConsumeTime;
			}
			set
			{
				this._techConsumeTime = value;
			}
		}
		[ProtoMember(6, IsRequired=true, Name="getExp", DataFormat=DataFormat.TwosComplement)]
		public int getExp
		{
			get
			{
				return this._getExp;
			}
			set
			{
				this._getExp = value;
			}
		}
		/// <summary>
		/// Encoded as a fixed four-byte float; no scaling is applied, so 0.5 is sent as 0.5.
		/// </summary>
		[ProtoMember(7, IsRequired=true, Name="cancelReturnPercent", DataFormat=DataFormat.FixedSize)]
		public float cancelReturnPercent
		{
			get
			{
				return this._cancelReturnPercent;
			}
			set
			{
				this._cancelReturnPercent = value;
			}
		}
		[ProtoMember(8, IsRequired=true, Name="techEffectID1", DataFormat=DataFormat.TwosComplement)]
		public int techEffectID1
		{
			get
			{
				return this._techEffectID1;
			}
			set
			{
				this._techEffectID1 = value;
			}
		}
		[ProtoMember(9, IsRequired=true, Name="techEffectValueType1", DataFormat=DataFormat.TwosComplement)]
		public int techEffectValueType1
		{
			get
			{
				return this._techEffectValueType1;
			}
			set
			{
				this._techEffectValueType1 = value;
			}
		}
		/// <summary>
		/// An int varint, as is techEffectValue2, so neither tech effect slot can carry a
		/// fractional value.
		/// </summary>
		[ProtoMember(10, IsRequired=true, Name="techEffectValue1", DataFormat=DataFormat.TwosComplement)]
		public int techEffectValue1
		{
			get
			{
				return this._techEffectValue1;
			}
			set
			{
				this._techEffectValue1 = value;
			}
		}
		[ProtoMember(11, IsRequired=true, Name="techEffectID2", DataFormat=DataFormat.TwosComplement)]
		public int techEffectID2
		{
			get
			{
				return this._techEffectID2;
			}
			set
			{
				this._techEffectID2 = value;
			}
		}
		[ProtoMember(12, IsRequired=true, Name="techEffectValueType2", DataFormat=DataFormat.TwosComplement)]
		public int techEffectValueType2
		{
			get
			{
				return this._techEffectValueType2;
			}
			set
			{
				this._techEffectValueType2 = value;
			}
		}
		[ProtoMember(13, IsRequired=true, Name="techEffectValue2", DataFormat=DataFormat.TwosComplement)]
		public int techEffectValue2
		{
			get
			{
				return this._techEffectValue2;
			}
			set
			{
				this._techEffectValue2 = value;
			}
		}
		/// <summary>
		/// Tag 14 is the highest number in use. A new member needs a number not already taken here,
		/// or older data would be read into the wrong property.
		/// </summary>
		[ProtoMember(14, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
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
		/// <summary>
		/// With no extension object, protobuf-net skips unknown tags on read and cannot write them
		/// back.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
