/*
 * Item_Accelerate_Use_Req is a request message with four required members under tags 1 to 4, all
 * written even at their defaults, and an optional text member, info, under tag 5. info is written
 * only when it differs from its declared default.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Accelerate_Use_Req")]
	public class Item_Accelerate_Use_Req : IExtensible
	{
		/// <summary>
		/// Wire values are set explicitly from 1 to 6. Later members count on from BUILDING = 1, so
		/// reordering or inserting members would change the numbers the peer receives.
		/// </summary>
		[ProtoContract(Name="Accelerate_Type")]
		public enum Accelerate_Type
		{
			[ProtoEnum(Name="BUILDING", Value=1)]
			BUILDING = 1,
			[ProtoEnum(Name="BATTLE_UNIT", Value=2)]
			BATTLE_UNIT,
			[ProtoEnum(Name="MADEL", Value=3)]
			MADEL,
			[ProtoEnum(Name="TECH", Value=4)]
			TECH,
			[ProtoEnum(Name="TATIC", Value=5)]
			TATIC,
			[ProtoEnum(Name="UNIT_UPDATE", Value=6)]
			UNIT_UPDATE
		}

		private int _itemId;

		private int _num;

		private int _buildingId;

		/// <summary>
		/// Starts at 0, which matches no declared Accelerate_Type member, until a value is assigned
		/// or read.
		/// </summary>
		private Item_Accelerate_Use_Req.Accelerate_Type _type;

		[ProtoMember(1, IsRequired=true, Name="itemId", DataFormat=DataFormat.TwosComplement)]
		public int itemId
		{
			get
			{
				return this._itemId;
			}
			set
			{
				this._itemId = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="num", DataFormat=DataFormat.TwosComplement)]
		public int num
		{
			get
			{
				return this._num;
			}
			set
			{
				this._num = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="buildingId", DataFormat=DataFormat.TwosComplement)]
		public int buildingId
		{
			get
			{
				return this._buildingId;
			}
			set
			{
				this._buildingId = value;
			}
		}

		[ProtoMember(4, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
		public Item_Accelerate_Use_Req.Accelerate_Type type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		/// <summary>
		/// The initializer equals the DefaultValue below. An instance that never had info set is
		/// skipped on write, and a missing tag leaves the same value in place.
		/// </summary>
		private string _info = "";

		[ProtoMember(5, IsRequired=false, Name="info", DataFormat=DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
