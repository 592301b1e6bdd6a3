/*
 * Request and reply for ending a battle. The request sends optional flags and ids, a required
 * result code and two repeated lists of Battle_Unit_Start_Mes unit records. The reply returns a
 * status code and four optional reward amounts. Optional numeric and bool fields are skipped when
 * 0 or false, so a zero reward costs no bytes and reads back as 0.
 */
namespace rennotia
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_End_Req")]
	public partial class Zone_Battle_End_Req : global::ProtoBuf.IExtensible
	{
		public Zone_Battle_End_Req() {}
		
		/// <summary>
		/// Omitted when false. True is written as tag 0x08 followed by 0x01.
		/// </summary>
		private bool _isRevanche = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isRevanche", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isRevanche
		{
			get { return _isRevanche; }
			set { _isRevanche = value; }
		}
		/// <summary>
		/// Optional id. A value of 0 means the field is absent on the wire.
		/// </summary>
		private int _resMineID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resMineID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resMineID
		{
			get { return _resMineID; }
			set { _resMineID = value; }
		}
		/// <summary>
		/// A long in TwosComplement format is a plain varint. An id of 300 takes two bytes (0xAC
		/// 0x02), while any negative value takes ten.
		/// </summary>
		private long _battleLogID = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long battleLogID
		{
			get { return _battleLogID; }
			set { _battleLogID = value; }
		}
		/// <summary>
		/// The only required field in the request, so the result is always written, even when it is
		/// 0.
		/// </summary>
		private int _battleRes;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleRes
		{
			get { return _battleRes; }
			set { _battleRes = value; }
		}
		/// <summary>
		/// Both lists are readonly with no setter. Callers add units to them, and deserializing
		/// appends each field-5 or field-6 entry to whatever the list already holds. Empty lists
		/// write nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> _totalList = new global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMember(5, Name=@"totalList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> totalList
		{
			get { return _totalList; }
		}
		private readonly global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> _damageList = new global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMember(6, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.Battle_Unit_Start_Mes> damageList
		{
			get { return _damageList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Zone_Battle_End_Res")]
	public partial class Zone_Battle_End_Res : global::ProtoBuf.IExtensible
	{
		public Zone_Battle_End_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Reward fields occupy numbers 2 to 5 here, in an order different from
		/// Zone_Battle_Info_Mes (13 to 16). The same property name does not imply the same field
		/// number across messages.
		/// </summary>
		private int _rewardGold = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardGold
		{
			get { return _rewardGold; }
			set { _rewardGold = value; }
		}
		private int _rewardIron = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardIron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardIron
		{
			get { return _rewardIron; }
			set { _rewardIron = value; }
		}
		private int _rewardOil = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardOil
		{
			get { return _rewardOil; }
			set { _rewardOil = value; }
		}
		private int _rewardStone = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardStone
		{
			get { return _rewardStone; }
			set { _rewardStone = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	
}
