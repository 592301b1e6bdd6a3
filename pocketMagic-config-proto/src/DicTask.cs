/*
 * Represents one task configuration row for protobuf-net as seventeen tagged properties over
 * private fields. It holds identifiers and type codes, three display strings, a needed count, six
 * reward amounts, and assignment and ordering values. Every numeric member is a varint int and
 * every text member is a length-prefixed string. The class only stores what is read, and nothing
 * in it sorts by order or groups by stage or type.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTask")]
	public class DicTask : IExtensible
	{
		private int _taskID;

		private int _stage;

		private int _taskType;

		private int _smallType;

		private string _name;

		private string _description;

		private string _icon;

		private int _needNum;

		private int _rewardDiamond;

		private int _rewardExp;

		private int _rewardGold;

		private int _rewardOil;

		private int _rewardStone;

		private int _rewardIron;

		private int _assignID;

		private int _assignCamp;

		private int _order;
		/// <summary>
		/// Tag 1 is this value's identity in the bytes; the property name only labels it in a
		/// schema.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="taskID", DataFormat=DataFormat.TwosComplement)]
		public int taskID
		{
			get
			{
				return this._taskID;
			}
			set
			{
				this._taskID = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="stage", DataFormat=DataFormat.TwosComplement)]
		public int stage
		{
			get
			{
				return this._stage;
			}
			set
			{
				this._stage = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="taskType", DataFormat=DataFormat.TwosComplement)]
		public int taskType
		{
			get
			{
				return this._taskType;
			}
			set
			{
				this._taskType = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="smallType", DataFormat=DataFormat.TwosComplement)]
		public int smallType
		{
			get
			{
				return this._smallType;
			}
			set
			{
				this._smallType = value;
			}
		}
		/// <summary>
		/// name, description and icon are strings written as a length varint and then the UTF-8
		/// bytes, so a 10-character ASCII name takes 12 bytes with its key.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		[ProtoMember(6, IsRequired=true, Name="description", DataFormat=DataFormat.Default)]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		[ProtoMember(7, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this._icon = value;
			}
		}
		/// <summary>
		/// needNum is stored as read; zero or a negative value is not rejected here.
		/// </summary>
		[ProtoMember(8, IsRequired=true, Name="needNum", DataFormat=DataFormat.TwosComplement)]
		public int needNum
		{
			get
			{
				return this._needNum;
			}
			set
			{
				this._needNum = value;
			}
		}
		/// <summary>
		/// Each of the six reward amounts is an independent int. Amounts under 128 encode in one
		/// byte, while any negative amount takes ten under TwosComplement.
		/// </summary>
		[ProtoMember(9, IsRequired=true, Name="rewardDiamond", DataFormat=DataFormat.TwosComplement)]
		public int rewardDiamond
		{
			get
			{
				return this._rewardDiamond;
			}
			set
			{
				this._rewardDiamond = value;
			}
		}
		[ProtoMember(10, IsRequired=true, Name="rewardExp", DataFormat=DataFormat.TwosComplement)]
		public int rewardExp
		{
			get
			{
				return this._rewardExp;
			}
			set
			{
				this._rewardExp = value;
			}
		}
		[ProtoMember(11, IsRequired=true, Name="rewardGold", DataFormat=DataFormat.TwosComplement)]
		public int rewardGold
		{
			get
			{
				return this._rewardGold;
			}
			set
			{
				this._rewardGold = value;
			}
		}
		[ProtoMember(12, IsRequired=true, Name="rewardOil", DataFormat=DataFormat.TwosComplement)]
		public int rewardOil
		{
			get
			{
				return this._rewardOil;
			}
			set
			{
				this._rewardOil = value;
			}
		}
		[ProtoMember(13, IsRequired=true, Name="rewardStone", DataFormat=DataFormat.TwosComplement)]
		public int rewardStone
		{
			get
			{
				return this._rewardStone;
			}
			set
			{
				this._rewardStone = value;
			}
		}
		[ProtoMember(14, IsRequired=true, Name="rewardIron", DataFormat=DataFormat.TwosComplement)]
		public int rewardIron
		{
			get
			{
				return this._rewardIron;
			}
			set
			{
				this._rewardIron = value;
			}
		}
		[ProtoMember(15, IsRequired=true, Name="assignID", DataFormat=DataFormat.TwosComplement)]
		public int assignID
		{
			get
			{
				return this._assignID;
			}
			set
			{
				this._assignID = value;
			}
		}
		/// <summary>
		/// Tags 16 and 17 need two-byte keys, since 16 shifted left three bits is 128, past the
		/// one-byte varint limit of 127.
		/// </summary>
		[ProtoMember(16, IsRequired=true, Name="assignCamp", DataFormat=DataFormat.TwosComplement)]
		public int assignCamp
		{
			get
			{
				return this._assignCamp;
			}
			set
			{
				this._assignCamp = value;
			}
		}
		[ProtoMember(17, IsRequired=true, Name="order", DataFormat=DataFormat.TwosComplement)]
		public int order
		{
			get
			{
				return this._order;
			}
			set
			{
				this._order = value;
			}
		}
		/// <summary>
		/// Returning null leaves no extension store, so fields whose tags are not declared above
		/// are dropped when reading.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
