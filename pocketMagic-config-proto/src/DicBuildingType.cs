/*
 * Defines a protobuf-net message of nine required fields: six integers at tags 1 to 6 written as
 * varints, and three strings at tags 7 to 9 written length-prefixed. buildingName is an int field,
 * not a string, so it always holds a number. The properties pass values through their private
 * fields with no checks.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBuildingType")]
	public partial class DicBuildingType : IExtensible
	{
		public DicBuildingType() {}
		
		private int _buildingID;
		[ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = DataFormat.TwosComplement)]
		public int buildingID
		{
			get { return _buildingID; }
			set { _buildingID = value; }
		}
		private int _type;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0, so tag 2 is always
		/// present in the output. A 0 is written and read like any other value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _campID;
		[ProtoMember(3, IsRequired = true, Name=@"campID", DataFormat = DataFormat.TwosComplement)]
		public int campID
		{
			get { return _campID; }
			set { _campID = value; }
		}
		private int _functionID;
		[ProtoMember(4, IsRequired = true, Name=@"functionID", DataFormat = DataFormat.TwosComplement)]
		public int functionID
		{
			get { return _functionID; }
			set { _functionID = value; }
		}
		private int _unlockRequireLevel;
		[ProtoMember(5, IsRequired = true, Name=@"unlockRequireLevel", DataFormat = DataFormat.TwosComplement)]
		public int unlockRequireLevel
		{
			get { return _unlockRequireLevel; }
			set { _unlockRequireLevel = value; }
		}
		private int _buildingName;
		[ProtoMember(6, IsRequired = true, Name=@"buildingName", DataFormat = DataFormat.TwosComplement)]
		public int buildingName
		{
			get { return _buildingName; }
			set { _buildingName = value; }
		}
		private string _buildingModel;
		[ProtoMember(7, IsRequired = true, Name=@"buildingModel", DataFormat = DataFormat.Default)]
		public string buildingModel
		{
			get { return _buildingModel; }
			set { _buildingModel = value; }
		}
		private string _buildingIcon;
		[ProtoMember(8, IsRequired = true, Name=@"buildingIcon", DataFormat = DataFormat.Default)]
		public string buildingIcon
		{
			get { return _buildingIcon; }
			set { _buildingIcon = value; }
		}
		private string _buildingDes;
		[ProtoMember(9, IsRequired = true, Name=@"buildingDes", DataFormat = DataFormat.Default)]
		public string buildingDes
		{
			get { return _buildingDes; }
			set { _buildingDes = value; }
		}

		#region IExtensible Members
		
		/// <summary>
		/// Null here leaves protobuf-net nowhere to store unknown fields. Data carrying extra tags
		/// loses them on read, and they are not written back.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
