/*
 * Request that sends a level as required field 1, paired with a reply returning a status code plus
 * one optional nested BI_Vip_Mes record.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_Info_Req")]
	public partial class Vip_Get_Info_Req : global::ProtoBuf.IExtensible
	{
		public Vip_Get_Info_Req() {}
		
		/// <summary>
		/// Required, so the level is written even when it is 0.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_Info_Res")]
	public partial class Vip_Get_Info_Res : global::ProtoBuf.IExtensible
	{
		public Vip_Get_Info_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Nested message field. It is null by default and is then omitted when writing, so readers
		/// must check for null. When present it is written as a length-delimited sub-message under
		/// field 2.
		/// </summary>
		private rennotia.BI_Vip_Mes _vip = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public rennotia.BI_Vip_Mes vip
		{
			get { return _vip; }
			set { _vip = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
