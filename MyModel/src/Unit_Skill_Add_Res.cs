/*
 * Reply message holding only a status code, serialized by protobuf-net as varint field 1; because
 * it is required it is always written, so even a code of 0 takes two bytes.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit_Skill_Add_Res")]
	public partial class Unit_Skill_Add_Res : global::ProtoBuf.IExtensible
	{
		public Unit_Skill_Add_Res() {}
		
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
