/*
 * Defines a protobuf-net message with ten required fields at tags 1 to 10. cityId and cityName are
 * integers, cityIcon, coordinate and mapID are strings, and the last five are integers. The class
 * only carries values: it does not parse coordinate or check that the two camp ids differ.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicCity")]
	public partial class DicCity : IExtensible
	{
		/// <summary>
		/// Instances the serializer creates start from this constructor, so each int field is 0 and
		/// each string is null until its tag is read.
		/// </summary>
		public DicCity() {}
		
		private int _cityId;
		[ProtoMember(1, IsRequired = true, Name=@"cityId", DataFormat = DataFormat.TwosComplement)]
		public int cityId
		{
			get { return _cityId; }
			set { _cityId = value; }
		}
		private int _cityName;
		[ProtoMember(2, IsRequired = true, Name=@"cityName", DataFormat = DataFormat.TwosComplement)]
		public int cityName
		{
			get { return _cityName; }
			set { _cityName = value; }
		}
		private string _cityIcon;
		[ProtoMember(3, IsRequired = true, Name=@"cityIcon", DataFormat = DataFormat.Default)]
		public string cityIcon
		{
			get { return _cityIcon; }
			set { _cityIcon = value; }
		}
		private string _coordinate;
		[ProtoMember(4, IsRequired = true, Name=@"coordinate", DataFormat = DataFormat.Default)]
		public string coordinate
		{
			get { return _coordinate; }
			set { _coordinate = value; }
		}
		private string _mapID;
		/// <summary>
		/// mapID is declared as a string, so its id travels as length-prefixed text, not as a
		/// varint like cityId. Changing its type would alter the encoding and break existing data.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"mapID", DataFormat = DataFormat.Default)]
		public string mapID
		{
			get { return _mapID; }
			set { _mapID = value; }
		}
		private int _produceResType;
		[ProtoMember(6, IsRequired = true, Name=@"produceResType", DataFormat = DataFormat.TwosComplement)]
		public int produceResType
		{
			get { return _produceResType; }
			set { _produceResType = value; }
		}
		private int _produceNum;
		[ProtoMember(7, IsRequired = true, Name=@"produceNum", DataFormat = DataFormat.TwosComplement)]
		public int produceNum
		{
			get { return _produceNum; }
			set { _produceNum = value; }
		}
		private int _contendDay;
		[ProtoMember(8, IsRequired = true, Name=@"contendDay", DataFormat = DataFormat.TwosComplement)]
		public int contendDay
		{
			get { return _contendDay; }
			set { _contendDay = value; }
		}
		private int _initAttackerCampId;
		[ProtoMember(9, IsRequired = true, Name=@"initAttackerCampId", DataFormat = DataFormat.TwosComplement)]
		public int initAttackerCampId
		{
			get { return _initAttackerCampId; }
			set { _initAttackerCampId = value; }
		}
		private int _initDefenseCampId;
		[ProtoMember(10, IsRequired = true, Name=@"initDefenseCampId", DataFormat = DataFormat.TwosComplement)]
		public int initDefenseCampId
		{
			get { return _initDefenseCampId; }
			set { _initDefenseCampId = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
