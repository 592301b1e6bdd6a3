/*
 * Request and reply pair: the request sends a single required string and the reply a required
 * status code, each as field 1.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Update_Role_Name_Req")]
	public partial class Update_Role_Name_Req : global::ProtoBuf.IExtensible
	{
		public Update_Role_Name_Req() {}
		
		/// <summary>
		/// There is no initializer, so the name starts as null. It is written as a length-delimited
		/// UTF-8 field whose tag byte is 0x0A, which is field 1 shifted left by three bits plus
		/// wire type 2.
		/// </summary>
		private string _roleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Update_Role_Name_Res")]
	public partial class Update_Role_Name_Res : global::ProtoBuf.IExtensible
	{
		public Update_Role_Name_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
