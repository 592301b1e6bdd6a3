/*
 * Investment_Info_Res is a protobuf-net message with a required error code, optional buy fields,
 * and two repeated lists of nested Reward_Info entries. The ProtoContract and ProtoMember
 * attributes drive encoding. The tag number identifies each property on the wire, so tags must
 * stay fixed for the peer to read it. Required members are written even at their default value.
 * Optional members with a DefaultValue are skipped when they equal it, and keep it when their tag
 * is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Investment_Info_Res")]
	public class Investment_Info_Res : IExtensible
	{
		/// <summary>
		/// Nested message for one list entry. Its three required members are always written.
		/// diamond is left out when zero and reads back as zero when missing.
		/// </summary>
		[ProtoContract(Name="Reward_Info")]
		[Serializable]
		public class Reward_Info : IExtensible
		{
			private bool _isReward;

			private bool _isCanReward;

			private string _items;

			private int _diamond;

			[ProtoMember(1, IsRequired=true, Name="isReward", DataFormat=DataFormat.Default)]
			public bool isReward
			{
				get
				{
					return this._isReward;
				}
				set
				{
					this._isReward = value;
				}
			}

			[ProtoMember(2, IsRequired=true, Name="isCanReward", DataFormat=DataFormat.Default)]
			public bool isCanReward
			{
				get
				{
					return this._isCanReward;
				}
				set
				{
					this._isCanReward = value;
				}
			}

			[ProtoMember(3, IsRequired=true, Name="items", DataFormat=DataFormat.Default)]
			public string items
			{
				get
				{
					return this._items;
				}
				set
				{
					this._items = value;
				}
			}

			[DefaultValue(0)]
			[ProtoMember(4, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
			public int diamond
			{
				get
				{
					return this._diamond;
				}
				set
				{
					this._diamond = value;
				}
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return null;
			}
		}

		private int _errorCode;

		private bool _isBuy;

		private int _buyNum;

		private int _buyCostDiamond;

		/// <summary>
		/// Both lists are created once and have no setters, so protobuf-net appends decoded entries
		/// to these instances. A message with no entries leaves them empty, never null.
		/// </summary>
		private readonly List<Investment_Info_Res.Reward_Info> _allReward = new List<Investment_Info_Res.Reward_Info>();

		private readonly List<Investment_Info_Res.Reward_Info> _buyReward = new List<Investment_Info_Res.Reward_Info>();

		/// <summary>
		/// Written even when zero. TwosComplement means plain varint encoding, so a negative code
		/// costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		/// <summary>
		/// A false value is not written, so a reader cannot tell false from a missing tag.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(2, IsRequired=false, Name="isBuy", DataFormat=DataFormat.Default)]
		public bool isBuy
		{
			get
			{
				return this._isBuy;
			}
			set
			{
				this._isBuy = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired=false, Name="buyNum", DataFormat=DataFormat.TwosComplement)]
		public int buyNum
		{
			get
			{
				return this._buyNum;
			}
			set
			{
				this._buyNum = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired=false, Name="buyCostDiamond", DataFormat=DataFormat.TwosComplement)]
		public int buyCostDiamond
		{
			get
			{
				return this._buyCostDiamond;
			}
			set
			{
				this._buyCostDiamond = value;
			}
		}

		/// <summary>
		/// Repeated field: each Reward_Info is written as its own tag-5 entry, in list order.
		/// </summary>
		[ProtoMember(5, Name="allReward", DataFormat=DataFormat.Default)]
		public List<Investment_Info_Res.Reward_Info> allReward
		{
			get
			{
				return this._allReward;
			}
		}

		[ProtoMember(6, Name="buyReward", DataFormat=DataFormat.Default)]
		public List<Investment_Info_Res.Reward_Info> buyReward
		{
			get
			{
				return this._buyReward;
			}
		}

		/// <summary>
		/// Returning null gives protobuf-net no extension store, so fields with tags this class
		/// does not declare are not kept.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
