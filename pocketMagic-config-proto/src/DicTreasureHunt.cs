/*
 * Holds one treasure hunt entry for protobuf-net as eight varint int properties, tagged 1 to 8.
 * They are thId, a quality and a resource type, a drop value and count, a weight, a position, and
 * a desc value held as an int. The class does not normalise or check any value, including weight,
 * so every value is kept as read.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTreasureHunt")]
	public class DicTreasureHunt : IExtensible
	{
		private int _thId;

		private int _quality;

		private int _resourceType;

		private int _dropValue;

		private int _dropNum;

		private int _weight;

		private int _position;

		private int _desc;
		/// <summary>
		/// thId travels under tag 1, so renaming it is safe for encoded data but renumbering it is
		/// not.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="thId", DataFormat=DataFormat.TwosComplement)]
		public int thId
		{
			get
			{
				return this._thId;
			}
			set
			{
				this._thId = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="quality", DataFormat=DataFormat.TwosComplement)]
		public int quality
		{
			get
			{
				return this._quality;
			}
			set
			{
				this._quality = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="resourceType", DataFormat=DataFormat.TwosComplement)]
		public int resourceType
		{
			get
			{
				return this._resourceType;
			}
			set
			{
				this._resourceType = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="dropValue", DataFormat=DataFormat.TwosComplement)]
		public int dropValue
		{
			get
			{
				return this._dropValue;
			}
			set
			{
				this._dropValue = value;
			}
		}
		[ProtoMember(5, IsRequired=true, Name="dropNum", DataFormat=DataFormat.TwosComplement)]
		public int dropNum
		{
			get
			{
				return this._dropNum;
			}
			set
			{
				this._dropNum = value;
			}
		}
		/// <summary>
		/// weight is stored unchecked: a zero or negative value decodes and re-encodes unchanged,
		/// and a negative one takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(6, IsRequired=true, Name="weight", DataFormat=DataFormat.TwosComplement)]
		public int weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this._weight = value;
			}
		}
		[ProtoMember(7, IsRequired=true, Name="position", DataFormat=DataFormat.TwosComplement)]
		public int position
		{
			get
			{
				return this._position;
			}
			set
			{
				this._position = value;
			}
		}
		[ProtoMember(8, IsRequired=true, Name="desc", DataFormat=DataFormat.TwosComplement)]
		public int desc
		{
			get
			{
				return this._desc;
			}
			set
			{
				this._desc = value;
			}
		}
		/// <summary>
		/// Returning null means tags not declared here have no store and are skipped during
		/// reading.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
