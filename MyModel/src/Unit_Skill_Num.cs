/*
 * Request and reply pair: the request has no members and serializes to zero bytes, while the reply
 * returns a required status code and an optional count.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit_Skill_Num_Req")]
	public partial class Unit_Skill_Num_Req : global::ProtoBuf.IExtensible
	{
		public Unit_Skill_Num_Req() {}
		
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
    }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit_Skill_Num_Res")]
	public partial class Unit_Skill_Num_Res : global::ProtoBuf.IExtensible
	{
		public Unit_Skill_Num_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Optional field. When num equals its DefaultValue of 0 it is left off the wire, and a
		/// reader that finds it absent keeps 0, so a zero count and a missing count look the same.
		/// </summary>
		private int _num = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
