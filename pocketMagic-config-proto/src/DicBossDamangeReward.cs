/*
 * Defines a two-field protobuf-net message: an integer at tag 1 written as a varint, and a string
 * at tag 2 written length-prefixed. Both fields are required, so a damange of 0 is still written.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBossDamangeReward")]
	public partial class DicBossDamangeReward : IExtensible
	{
		public DicBossDamangeReward() {}
		
		private int _damange;
		[ProtoMember(1, IsRequired = true, Name=@"damange", DataFormat = DataFormat.TwosComplement)]
		public int damange
		{
			get { return _damange; }
			set { _damange = value; }
		}
		private string _reward;
		[ProtoMember(2, IsRequired = true, Name=@"reward", DataFormat = DataFormat.Default)]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
