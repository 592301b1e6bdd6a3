/*
 * Defines a protobuf-net message of eleven required fields: integers at tags 1 to 7 and 9 to 11
 * written as varints, and one float at tag 8 written as four fixed bytes. The reward values come
 * in upper and lower pairs, but the class enforces no rule between them, so a lower value above
 * its upper one is stored and sent unchanged. Each property only wraps its private field.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicCheckpoint")]
	public partial class DicCheckpoint : IExtensible
	{
		public DicCheckpoint() {}
		
		private int _checkPointID;
		[ProtoMember(1, IsRequired = true, Name=@"checkPointID", DataFormat = DataFormat.TwosComplement)]
		public int checkPointID
		{
			get { return _checkPointID; }
			set { _checkPointID = value; }
		}
		private int _rewardGoldLimit;
		/// <summary>
		/// Each member's Name matches its property, but only the number after ProtoMember reaches
		/// the wire. Keep the numbers 1 to 11 unique and unchanged when editing.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"rewardGoldLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardGoldLimit
		{
			get { return _rewardGoldLimit; }
			set { _rewardGoldLimit = value; }
		}
		private int _rewardGoldLowerLimit;
		[ProtoMember(3, IsRequired = true, Name=@"rewardGoldLowerLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardGoldLowerLimit
		{
			get { return _rewardGoldLowerLimit; }
			set { _rewardGoldLowerLimit = value; }
		}
		private int _rewardDiamondLimit;
		[ProtoMember(4, IsRequired = true, Name=@"rewardDiamondLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardDiamondLimit
		{
			get { return _rewardDiamondLimit; }
			set { _rewardDiamondLimit = value; }
		}
		private int _rewardDiamondLowerLimit;
		[ProtoMember(5, IsRequired = true, Name=@"rewardDiamondLowerLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardDiamondLowerLimit
		{
			get { return _rewardDiamondLowerLimit; }
			set { _rewardDiamondLowerLimit = value; }
		}
		private int _rewardRankExpLimit;
		[ProtoMember(6, IsRequired = true, Name=@"rewardRankExpLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardRankExpLimit
		{
			get { return _rewardRankExpLimit; }
			set { _rewardRankExpLimit = value; }
		}
		private int _rewardRankExpLowerLimit;
		[ProtoMember(7, IsRequired = true, Name=@"rewardRankExpLowerLimit", DataFormat = DataFormat.TwosComplement)]
		public int rewardRankExpLowerLimit
		{
			get { return _rewardRankExpLowerLimit; }
			set { _rewardRankExpLowerLimit = value; }
		}
		private float _enemyAddition;
		/// <summary>
		/// FixedSize means enemyAddition always takes four bytes plus its tag, whatever its value.
		/// Because it is required, 0.0 is written as well.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name=@"enemyAddition", DataFormat = DataFormat.FixedSize)]
		public float enemyAddition
		{
			get { return _enemyAddition; }
			set { _enemyAddition = value; }
		}
		private int _chestType;
		[ProtoMember(9, IsRequired = true, Name=@"chestType", DataFormat = DataFormat.TwosComplement)]
		public int chestType
		{
			get { return _chestType; }
			set { _chestType = value; }
		}
		private int _chestPosition;
		[ProtoMember(10, IsRequired = true, Name=@"chestPosition", DataFormat = DataFormat.TwosComplement)]
		public int chestPosition
		{
			get { return _chestPosition; }
			set { _chestPosition = value; }
		}
		private int _boxFactor;
		[ProtoMember(11, IsRequired = true, Name=@"boxFactor", DataFormat = DataFormat.TwosComplement)]
		public int boxFactor
		{
			get { return _boxFactor; }
			set { _boxFactor = value; }
		}

		#region IExtensible Members
		
		/// <summary>
		/// A null extension object means unknown tags are skipped on read rather than stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
