/*
 * Defines a two-field protobuf-net message: an integer rankID at tag 1 written as a varint, and a
 * string rewardInfo at tag 2 written length-prefixed. Both are required, and the class stores the
 * string as given without parsing it.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicCityBattleReward")]
	public partial class DicCityBattleReward : IExtensible
	{
		public DicCityBattleReward() {}
		
		private int _rankID;
		[ProtoMember(1, IsRequired = true, Name=@"rankID", DataFormat = DataFormat.TwosComplement)]
		public int rankID
		{
			get { return _rankID; }
			set { _rankID = value; }
		}
		private string _rewardInfo;
		[ProtoMember(2, IsRequired = true, Name=@"rewardInfo", DataFormat = DataFormat.Default)]
		public string rewardInfo
		{
			get { return _rewardInfo; }
			set { _rewardInfo = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
