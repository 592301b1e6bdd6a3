/*
 * Defines a protobuf-net message of eleven required fields at tags 1 to 11: ten integers written
 * as varints and one float written as four fixed bytes. Each property only wraps a private field,
 * so the class does no checking of its own. Any value, including a negative cost or a zero
 * storageLimit, is stored and serialized as given.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBuilding")]
	public partial class DicBuilding : IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor before it fills
		/// their fields during a read, so it must remain if other constructors are added.
		/// </summary>
		public DicBuilding() {}
		
		private int _buildingID;
		[ProtoMember(1, IsRequired = true, Name=@"buildingID", DataFormat = DataFormat.TwosComplement)]
		public int buildingID
		{
			get { return _buildingID; }
			set { _buildingID = value; }
		}
		private int _buildingLevel;
		[ProtoMember(2, IsRequired = true, Name=@"buildingLevel", DataFormat = DataFormat.TwosComplement)]
		public int buildingLevel
		{
			get { return _buildingLevel; }
			set { _buildingLevel = value; }
		}
		private int _consumeGold;
		[ProtoMember(3, IsRequired = true, Name=@"consumeGold", DataFormat = DataFormat.TwosComplement)]
		public int consumeGold
		{
			get { return _consumeGold; }
			set { _consumeGold = value; }
		}
		private int _consumeStone;
		[ProtoMember(4, IsRequired = true, Name=@"consumeStone", DataFormat = DataFormat.TwosComplement)]
		public int consumeStone
		{
			get { return _consumeStone; }
			set { _consumeStone = value; }
		}
		private int _consumeIron;
		[ProtoMember(5, IsRequired = true, Name=@"consumeIron", DataFormat = DataFormat.TwosComplement)]
		public int consumeIron
		{
			get { return _consumeIron; }
			set { _consumeIron = value; }
		}
		private int _consumeTime;
		[ProtoMember(6, IsRequired = true, Name=@"consumeTime", DataFormat = DataFormat.TwosComplement)]
		public int consumeTime
		{
			get { return _consumeTime; }
			set { _consumeTime = value; }
		}
		private int _getExp;
		[ProtoMember(7, IsRequired = true, Name=@"getExp", DataFormat = DataFormat.TwosComplement)]
		public int getExp
		{
			get { return _getExp; }
			set { _getExp = value; }
		}
		private float _cancelReturnPercent;
		/// <summary>
		/// FixedSize writes the float as a fixed 32-bit value of four bytes. Because the field is
		/// required, 0 is written too. Changing its DataFormat or its type would change the
		/// encoding and break reading data already written.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name=@"cancelReturnPercent", DataFormat = DataFormat.FixedSize)]
		public float cancelReturnPercent
		{
			get { return _cancelReturnPercent; }
			set { _cancelReturnPercent = value; }
		}
		private int _producePerHour;
		[ProtoMember(9, IsRequired = true, Name=@"producePerHour", DataFormat = DataFormat.TwosComplement)]
		public int producePerHour
		{
			get { return _producePerHour; }
			set { _producePerHour = value; }
		}
		private int _storageLimit;
		[ProtoMember(10, IsRequired = true, Name=@"storageLimit", DataFormat = DataFormat.TwosComplement)]
		public int storageLimit
		{
			get { return _storageLimit; }
			set { _storageLimit = value; }
		}
		private int _fighting;
		[ProtoMember(11, IsRequired = true, Name=@"fighting", DataFormat = DataFormat.TwosComplement)]
		public int fighting
		{
			get { return _fighting; }
			set { _fighting = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
