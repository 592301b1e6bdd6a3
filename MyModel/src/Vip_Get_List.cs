/*
 * An empty request paired with a reply that returns a status code and a repeated list of
 * BI_Vip_Mes records.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_List_Req")]
	public partial class Vip_Get_List_Req : global::ProtoBuf.IExtensible
	{
		public Vip_Get_List_Req() {}
		
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip_Get_List_Res")]
	public partial class Vip_Get_List_Res : global::ProtoBuf.IExtensible
	{
		public Vip_Get_List_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is created once and has no setter. protobuf-net fills it by adding each field-2
		/// entry it reads, so deserializing into a used instance appends instead of replacing. An
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> _vips = new global::System.Collections.Generic.List<rennotia.BI_Vip_Mes>();
		[global::ProtoBuf.ProtoMember(2, Name=@"vips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.BI_Vip_Mes> vips
		{
			get { return _vips; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
