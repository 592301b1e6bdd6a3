/*
 * Empty request paired with a reply reporting a level, an amount, the amount for the next level
 * and a max-level flag. Only errorCode is required. The other four fields are optional with
 * DefaultValue zero or false, so they are left off the wire at that value and read back as that
 * value when absent.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_Player_Req")]
	public partial class Vip_Get_Player_Req : global::ProtoBuf.IExtensible
	{
		public Vip_Get_Player_Req() {}
		
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_Player_Res")]
	public partial class Vip_Get_Player_Res : global::ProtoBuf.IExtensible
	{
		public Vip_Get_Player_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Field 2, varint. A level of 0 is not written, so a reader cannot tell an explicit 0 from
		/// an unset level.
		/// </summary>
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _amount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private int _nextLevelAmount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextLevelAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextLevelAmount
		{
			get { return _nextLevelAmount; }
			set { _nextLevelAmount = value; }
		}
		/// <summary>
		/// A bool is written as a one-byte varint after tag byte 0x28 (field 5, wire type 0), and
		/// only when it is true.
		/// </summary>
		private bool _isMaxLevel = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isMaxLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMaxLevel
		{
			get { return _isMaxLevel; }
			set { _isMaxLevel = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
