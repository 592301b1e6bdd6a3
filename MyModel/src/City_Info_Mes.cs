/*
 * Declares a protobuf-net message of sixteen optional properties under tags 1 to 16. Ints use
 * varints, strings use length-prefixed UTF-8 and the four rate fields use fixed 32-bit floats.
 * Every property is a plain get/set pair with no validation or derived values. Any combination of
 * values can be stored and sent, and each value equal to its DefaultValue is omitted from the
 * output.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"City_Info_Mes")]
	public class City_Info_Mes : global::ProtoBuf.IExtensible
	{
		
		public City_Info_Mes() {}
		
		private int _cityID = default(int);
		/// <summary>
		/// As in the other optional int fields, a cityID of 0 equals the DefaultValue and is not
		/// written, so 0 and absent are indistinguishable to a reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cityID
		{
			get { return _cityID; }
			set { _cityID = value; }
		}

		/// <summary>
		/// Both name strings start as an empty string matching their DefaultValue, so an unset name
		/// is omitted and reads back empty rather than null.
		/// </summary>
		private string _cityName = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cityName
		{
			get { return _cityName; }
			set { _cityName = value; }
		}

		private int _campID = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int campID
		{
			get { return _campID; }
			set { _campID = value; }
		}

		private int _produceResType = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int produceResType
		{
			get { return _produceResType; }
			set { _produceResType = value; }
		}

		private int _produceNum = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"produceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int produceNum
		{
			get { return _produceNum; }
			set { _produceNum = value; }
		}

		private int _governorRoleId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"governorRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int governorRoleId
		{
			get { return _governorRoleId; }
			set { _governorRoleId = value; }
		}

		private string _governorRoleName = @"";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"governorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string governorRoleName
		{
			get { return _governorRoleName; }
			set { _governorRoleName = value; }
		}

		private int _mayorRoleId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mayorRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mayorRoleId
		{
			get { return _mayorRoleId; }
			set { _mayorRoleId = value; }
		}

		private string _mayorRoleName = @"";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mayorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mayorRoleName
		{
			get { return _mayorRoleName; }
			set { _mayorRoleName = value; }
		}

		/// <summary>
		/// FixedSize writes each float as four bytes (protobuf fixed32), which is the standard
		/// encoding for a float field. A rate of exactly 0.0 equals the DefaultValue and is
		/// skipped, while any other value, for example 0.25, always costs five bytes with its tag.
		/// </summary>
		private float _alliesEconomyRate = default(float);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"alliesEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float alliesEconomyRate
		{
			get { return _alliesEconomyRate; }
			set { _alliesEconomyRate = value; }
		}

		private float _germansEconomyRate = default(float);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"germansEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float germansEconomyRate
		{
			get { return _germansEconomyRate; }
			set { _germansEconomyRate = value; }
		}

		private float _sovietEconomyRate = default(float);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sovietEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float sovietEconomyRate
		{
			get { return _sovietEconomyRate; }
			set { _sovietEconomyRate = value; }
		}

		/// <summary>
		/// ownEconomyRate is stored independently of the three faction rates above. Nothing in this
		/// class computes or checks it against them.
		/// </summary>
		private float _ownEconomyRate = default(float);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ownEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ownEconomyRate
		{
			get { return _ownEconomyRate; }
			set { _ownEconomyRate = value; }
		}

		/// <summary>
		/// Plain varint int. No relation to produceNum or the rate fields is enforced here.
		/// </summary>
		private int _ownProduceNumPerHour = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ownProduceNumPerHour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ownProduceNumPerHour
		{
			get { return _ownProduceNumPerHour; }
			set { _ownProduceNumPerHour = value; }
		}

		private int _canCollectNum = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"canCollectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int canCollectNum
		{
			get { return _canCollectNum; }
			set { _canCollectNum = value; }
		}

		/// <summary>
		/// The value is sent exactly as set. This class applies no unit or range check, so a
		/// negative value is accepted and costs ten bytes as a varint.
		/// </summary>
		private int _nextCollectRemainTime = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nextCollectRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextCollectRemainTime
		{
			get { return _nextCollectRemainTime; }
			set { _nextCollectRemainTime = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object, so only the sixteen declared fields are
		/// kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
