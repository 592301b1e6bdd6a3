/*
 * Defines a protobuf-net message of five required fields: integers at tags 1, 3, 4 and 5 written
 * as varints, and a string giftInfo at tag 2. The class only holds values. Nothing here checks
 * that startTime comes before endTime or limits isOpen to particular numbers.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicContinueChargeGift")]
	public partial class DicContinueChargeGift : IExtensible
	{
		public DicContinueChargeGift() {}
		
		private int _stepID;
		[ProtoMember(1, IsRequired = true, Name=@"stepID", DataFormat = DataFormat.TwosComplement)]
		public int stepID
		{
			get { return _stepID; }
			set { _stepID = value; }
		}
		private string _giftInfo;
		[ProtoMember(2, IsRequired = true, Name=@"giftInfo", DataFormat = DataFormat.Default)]
		public string giftInfo
		{
			get { return _giftInfo; }
			set { _giftInfo = value; }
		}
		private int _startTime;
		/// <summary>
		/// Because startTime and endTime are ints, each holds at most 2147483647, and a larger
		/// source value cannot be stored here.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
		public int startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		private int _endTime;
		[ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		private int _isOpen;
		[ProtoMember(5, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.TwosComplement)]
		public int isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
