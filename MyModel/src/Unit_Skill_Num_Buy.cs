/*
 * An empty request, which serializes to zero bytes, paired with a reply holding only a required
 * status code in field 1.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit_Skill_Num_Buy_Req")]
	public partial class Unit_Skill_Num_Buy_Req : global::ProtoBuf.IExtensible
	{
		public Unit_Skill_Num_Buy_Req() {}
		
    /// <summary>
    /// Returning null gives protobuf-net no extension store, so fields with unknown numbers read
    /// from the wire are dropped rather than kept for re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit_Skill_Num_Buy_Res")]
	public partial class Unit_Skill_Num_Buy_Res : global::ProtoBuf.IExtensible
	{
		public Unit_Skill_Num_Buy_Res() {}
		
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
