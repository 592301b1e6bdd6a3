/*
 * Holds one row of strategic configuration as a protobuf-net contract: twelve private fields, each
 * exposed through a plain get/set property whose ProtoMember tag fixes its place in the encoded
 * bytes. While reading a message, protobuf-net matches tags 1 to 12 to these properties. It writes
 * them back in the same order. Nothing here checks, derives or links the values, so a frontID or
 * needRank is kept exactly as decoded. The class implements IExtensible but supplies no extension
 * object.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicStrategic")]
	public class DicStrategic : IExtensible
	{
		private int _strategicID;

		private string _name;

		private string _des;

		private string _icon;

		private int _needRank;

		private int _effectID;

		private int _frontID;

		private int _frontLevel;

		private int _strategicLevel;

		private int _effectValueType;

		private int _effectValue;

		private int _fighting;
		/// <summary>
		/// Tag 1, not the property name, identifies this value in the bytes: renaming the property
		/// keeps stored data readable, but changing the number does not. TwosComplement writes a
		/// plain varint, so 5 takes one byte and any negative value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="strategicID", DataFormat=DataFormat.TwosComplement)]
		public int strategicID
		{
			get
			{
				return this._strategicID;
			}
			set
			{
				this._strategicID = value;
			}
		}
		/// <summary>
		/// Strings use the Default format, which is a length varint followed by the UTF-8 bytes.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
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
		[ProtoMember(3, IsRequired=true, Name="des", DataFormat=DataFormat.Default)]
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
		[ProtoMember(4, IsRequired=true, Name="icon", DataFormat=DataFormat.Default)]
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
		[ProtoMember(5, IsRequired=true, Name="needRank", DataFormat=DataFormat.TwosComplement)]
		public int needRank
		{
			get
			{
				return this._needRank;
			}
			set
			{
				this._needRank = value;
			}
		}
		[ProtoMember(6, IsRequired=true, Name="effectID", DataFormat=DataFormat.TwosComplement)]
		public int effectID
		{
			get
			{
				return this._effectID;
			}
			set
			{
				this._effectID = value;
			}
		}
		[ProtoMember(7, IsRequired=true, Name="frontID", DataFormat=DataFormat.TwosComplement)]
		public int frontID
		{
			get
			{
				return this._frontID;
			}
			set
			{
				this._frontID = value;
			}
		}
		[ProtoMember(8, IsRequired=true, Name="frontLevel", DataFormat=DataFormat.TwosComplement)]
		public int frontLevel
		{
			get
			{
				return this._frontLevel;
			}
			set
			{
				this._frontLevel = value;
			}
		}
		[ProtoMember(9, IsRequired=true, Name="strategicLevel", DataFormat=DataFormat.TwosComplement)]
		public int strategicLevel
		{
			get
			{
				return this._strategicLevel;
			}
			set
			{
				this._strategicLevel = value;
			}
		}
		[ProtoMember(10, IsRequired=true, Name="effectValueType", DataFormat=DataFormat.TwosComplement)]
		public int effectValueType
		{
			get
			{
				return this._effectValueType;
			}
			set
			{
				this._effectValueType = value;
			}
		}
		[ProtoMember(11, IsRequired=true, Name="effectValue", DataFormat=DataFormat.TwosComplement)]
		public int effectValue
		{
			get
			{
				return this._effectValue;
			}
			set
			{
				this._effectValue = value;
			}
		}
		[ProtoMember(12, IsRequired=true, Name="fighting", DataFormat=DataFormat.TwosComplement)]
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
		/// Returning null gives protobuf-net nowhere to keep fields whose tags are not listed
		/// above, so such fields are skipped when reading and are not written back.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
