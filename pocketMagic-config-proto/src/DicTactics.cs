/*
 * Describes one tactics entry for protobuf-net as twenty-five properties over private fields,
 * tagged 1 to 25, mixing ints, strings, floats and one bool. Reading a message sets each property
 * whose tag appears. Because every member is marked IsRequired, the number and bool members are
 * written even at zero or false. The two effect slots are not alike: slot 1 carries its value as a
 * float and slot 2 as an int, so the data for each must match that slot's type. No member
 * computes, validates or refers to another.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTactics")]
	public class DicTactics : IExtensible
	{
		private int _tacticsID;

		private int _tacticsName;

		private int _tacticsIcon;

		private int _campID;

		private string _tacticsParticle;

		private int _tacticsLevel;

		private int _tacticsConsumeGold;

		private float _cancelReturnPercent;

		private int _tacticsConsumeTime;

		private int _getExp;

		private int _requrieTacticsCenterLevel;

		private int _castCostPower;

		private int _recastCostPowerPlusValue;

		private int _tacticsEffectID1;

		private int _tacticsEffectValueType1;

		private float _tacticsEffectValue1;

		private int _tacticsEffectID2;

		private int _tacticsEffectValueType2;

		private int _tacticsEffectValue2;

		private string _sound;

		private int _tacticsDesc;

		private int _fighting;

		private float _CD;

		private bool _isCD;

		private int _tacticsRange;
		/// <summary>
		/// Tag numbers, not property names, identify values in the bytes, so changing a number here
		/// stops older data from reading into this property. Varint encoding makes 100 take one
		/// byte and 300 take two.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="tacticsID", DataFormat=DataFormat.TwosComplement)]
		public int tacticsID
		{
			get
			{
				return this._tacticsID;
			}
			set
			{
				this._tacticsID = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="tacticsName", DataFormat=DataFormat.TwosComplement)]
		public int tacticsName
		{
			get
			{
				return this._tacticsName;
			}
			set
			{
				this._tacticsName = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="tacticsIcon", DataFormat=DataFormat.TwosComplement)]
		public int tacticsIcon
		{
			get
			{
				return this._tacticsIcon;
			}
			set
			{
				this._tacticsIcon = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="campID", DataFormat=DataFormat.TwosComplement)]
		public int campID
		{
			get
			{
				return this._campID;
			}
			set
			{
				this._campID = value;
			}
		}
		/// <summary>
		/// A string, unlike the int name, icon and desc members, so it travels as a length varint
		/// followed by UTF-8 bytes.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="tacticsParticle", DataFormat=DataFormat.Default)]
		public string tacticsParticle
		{
			get
			{
				return this._tacticsParticle;
			}
			set
			{
				this._tacticsParticle = value;
			}
		}
		[ProtoMember(6, IsRequired=true, Name="tacticsLevel", DataFormat=DataFormat.TwosComplement)]
		public int tacticsLevel
		{
			get
			{
				return this._tacticsLevel;
			}
			set
			{
				this._tacticsLevel = value;
			}
		}
		[ProtoMember(7, IsRequired=true, Name="tacticsConsumeGold", DataFormat=DataFormat.TwosComplement)]
		public int tacticsConsumeGold
		{
			get
			{
				return this._tacticsConsumeGold;
			}
			set
			{
				this._tacticsConsumeGold = value;
			}
		}
		/// <summary>
		/// FixedSize stores the float as four bytes whatever its value, so 0.5 and 1000.25 each
		/// take four bytes plus a one-byte key, (8 &lt;&lt; 3) | 5 = 69.
		/// </summary>
		[ProtoMember(8, IsRequired=true, Name="cancelReturnPercent", DataFormat=DataFormat.FixedSize)]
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
		[ProtoMember(9, IsRequired=true, Name="tacticsConsumeTime", DataFormat=DataFormat.TwosComplement)]
		public int tacticsConsumeTime
		{
			get
			{
				return this._tacticsConsumeTime;
			}
			set
			{
				this._tacticsConsumeTime = value;
			}
		}
		[ProtoMember(10, IsRequired=true, Name="getExp", DataFormat=DataFormat.TwosComplement)]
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
		[ProtoMember(11, IsRequired=true, Name="requrieTacticsCenterLevel", DataFormat=DataFormat.TwosComplement)]
		public int requrieTacticsCenterLevel
		{
			get
			{
				return this._requrieTacticsCenterLevel;
			}
			set
			{
				this._requrieTacticsCenterLevel = value;
			}
		}
		[ProtoMember(12, IsRequired=true, Name="castCostPower", DataFormat=DataFormat.TwosComplement)]
		public int castCostPower
		{
			get
			{
				return this._castCostPower;
			}
			set
			{
				this._castCostPower = value;
			}
		}
		[ProtoMember(13, IsRequired=true, Name="recastCostPowerPlusValue", DataFormat=DataFormat.TwosComplement)]
		public int recastCostPowerPlusValue
		{
			get
			{
				return this._recastCostPowerPlusValue;
			}
			set
			{
				this._recastCostPowerPlusValue = value;
			}
		}
		[ProtoMember(14, IsRequired=true, Name="tacticsEffectID1", DataFormat=DataFormat.TwosComplement)]
		public int tacticsEffectID1
		{
			get
			{
				return this._tacticsEffectID1;
			}
			set
			{
				this._tacticsEffectID1 = value;
			}
		}
		[ProtoMember(15, IsRequired=true, Name="tacticsEffectValueType1", DataFormat=DataFormat.TwosComplement)]
		public int tacticsEffectValueType1
		{
			get
			{
				return this._tacticsEffectValueType1;
			}
			set
			{
				this._tacticsEffectValueType1 = value;
			}
		}
		/// <summary>
		/// Unlike tacticsEffectValue2, this value is a float sent as four fixed bytes; it can carry
		/// fractions, which the int slot 2 cannot.
		/// </summary>
		[ProtoMember(16, IsRequired=true, Name="tacticsEffectValue1", DataFormat=DataFormat.FixedSize)]
		public float tacticsEffectValue1
		{
			get
			{
				return this._tacticsEffectValue1;
			}
			set
			{
				this._tacticsEffectValue1 = value;
			}
		}
		/// <summary>
		/// From tag 16 on, the field key takes two varint bytes instead of one: 16 &lt;&lt; 3 gives
		/// 128, which no longer fits in seven bits.
		/// </summary>
		[ProtoMember(17, IsRequired=true, Name="tacticsEffectID2", DataFormat=DataFormat.TwosComplement)]
		public int tacticsEffectID2
		{
			get
			{
				return this._tacticsEffectID2;
			}
			set
			{
				this._tacticsEffectID2 = value;
			}
		}
		[ProtoMember(18, IsRequired=true, Name="tacticsEffectValueType2", DataFormat=DataFormat.TwosComplement)]
		public int tacticsEffectValueType2
		{
			get
			{
				return this._tacticsEffectValueType2;
			}
			set
			{
				this._tacticsEffectValueType2 = value;
			}
		}
		/// <summary>
		/// An int varint, not a float like slot 1, so a fractional value has no exact form here.
		/// </summary>
		[ProtoMember(19, IsRequired=true, Name="tacticsEffectValue2", DataFormat=DataFormat.TwosComplement)]
		public int tacticsEffectValue2
		{
			get
			{
				return this._tacticsEffectValue2;
			}
			set
			{
				this._tacticsEffectValue2 = value;
			}
		}
		[ProtoMember(20, IsRequired=true, Name="sound", DataFormat=DataFormat.Default)]
		public string sound
		{
			get
			{
				return this._sound;
			}
			set
			{
				this._sound = value;
			}
		}
		[ProtoMember(21, IsRequired=true, Name="tacticsDesc", DataFormat=DataFormat.TwosComplement)]
		public int tacticsDesc
		{
			get
			{
				return this._tacticsDesc;
			}
			set
			{
				this._tacticsDesc = value;
			}
		}
		[ProtoMember(22, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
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
		/// A four-byte fixed float. It is read and written independently of the bool isCD below,
		/// and nothing here keeps the two consistent.
		/// </summary>
		[ProtoMember(23, IsRequired=true, Name="CD", DataFormat=DataFormat.FixedSize)]
		public float CD
		{
			get
			{
				return this._CD;
			}
			set
			{
				this._CD = value;
			}
		}
		/// <summary>
		/// A bool in the Default format travels as a varint holding 0 or 1.
		/// </summary>
		[ProtoMember(24, IsRequired=true, Name="isCD", DataFormat=DataFormat.Default)]
		public bool isCD
		{
			get
			{
				return this._isCD;
			}
			set
			{
				this._isCD = value;
			}
		}
		[ProtoMember(25, IsRequired=true, Name="tacticsRange", DataFormat=DataFormat.TwosComplement)]
		public int tacticsRange
		{
			get
			{
				return this._tacticsRange;
			}
			set
			{
				this._tacticsRange = value;
			}
		}
		/// <summary>
		/// No extension object is supplied, so protobuf-net skips fields with unlisted tags when
		/// reading, and they are lost if the entry is written again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
