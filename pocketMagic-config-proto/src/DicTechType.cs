/*
 * Describes a tech type for protobuf-net with seven varint int properties tagged 1 to 7. These are
 * an id, a type code, name and icon values held as ints rather than strings, a prerequisite tech
 * and level, and a required center level. The class only stores decoded values.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTechType")]
	public class DicTechType : IExtensible
	{
		private int _techTypeID;

		private int _techType;

		private int _techName;

		private int _techIcon;

		private int _preTech;

		private int _preTechLevel;

		private int _requrieTechCenterLevel;
		/// <summary>
		/// Tag 1 keys this value in the bytes, so renumbering it stops existing data from reading
		/// into techTypeID.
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
		[ProtoMember(2, IsRequired=true, Name="techType", DataFormat=DataFormat.TwosComplement)]
		public int techType
		{
			get
			{
				return this._techType;
			}
			set
			{
				this._techType = value;
			}
		}
		[ProtoMember(3, IsRequired=true, Name="techName", DataFormat=DataFormat.TwosComplement)]
		public int techName
		{
			get
			{
				return this._techName;
			}
			set
			{
				this._techName = value;
			}
		}
		[ProtoMember(4, IsRequired=true, Name="techIcon", DataFormat=DataFormat.TwosComplement)]
		public int techIcon
		{
			get
			{
				return this._techIcon;
			}
			set
			{
				this._techIcon = value;
			}
		}
		/// <summary>
		/// preTech and preTechLevel are plain ints. This class does not check that preTech refers
		/// to an existing entry, and it does not examine any chain of prerequisites, including a
		/// cycle.
		/// </summary>
		[ProtoMember(5, IsRequired=true, Name="preTech", DataFormat=DataFormat.TwosComplement)]
		public int preTech
		{
			get
			{
				return this._preTech;
			}
			set
			{
				this._preTech = value;
			}
		}
		[ProtoMember(6, IsRequired=true, Name="preTechLevel", DataFormat=DataFormat.TwosComplement)]
		public int preTechLevel
		{
			get
			{
				return this._preTechLevel;
			}
			set
			{
				this._preTechLevel = value;
			}
		}
		[ProtoMember(7, IsRequired=true, Name="requrieTechCenterLevel", DataFormat=DataFormat.TwosComplement)]
		public int requrieTechCenterLevel
		{
			get
			{
				return this._requrieTechCenterLevel;
			}
			set
			{
				this._requrieTechCenterLevel = value;
			}
		}
		/// <summary>
		/// Null here means unknown fields are skipped on read rather than kept.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
