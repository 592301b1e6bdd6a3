/*
 * Declares one protobuf-net message of six optional properties mixing ints, a string and a bool.
 * It only holds values for serialization, and a value equal to its DefaultValue is left off the
 * wire.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"BI_FactionBattle_Reward_Mes")]
	public class BI_FactionBattle_Reward_Mes : global::ProtoBuf.IExtensible
	{
		
		public BI_FactionBattle_Reward_Mes() {}
		
		private int _topSerial = default(int);
		/// <summary>
		/// topSerial carries tag 2 and roleName carries tag 1, the reverse of their declaration
		/// order. Only the tag numbers matter to the encoded form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"topSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int topSerial
		{
			get { return _topSerial; }
			set { _topSerial = value; }
		}

		private string _roleName = @"";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		private int _totalRecord = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalRecord
		{
			get { return _totalRecord; }
			set { _totalRecord = value; }
		}

		private int _rewardContribution = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardContribution
		{
			get { return _rewardContribution; }
			set { _rewardContribution = value; }
		}

		private int _rewardFeat = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardFeat
		{
			get { return _rewardFeat; }
			set { _rewardFeat = value; }
		}

		/// <summary>
		/// A bool left false matches its DefaultValue and is not written. A reader therefore cannot
		/// tell an explicit false from an absent field; both read back as false.
		/// </summary>
		private bool _isSelf = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isSelf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isSelf
		{
			get { return _isSelf; }
			set { _isSelf = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object for this message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
