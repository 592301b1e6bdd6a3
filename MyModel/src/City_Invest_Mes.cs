/*
 * Declares a small protobuf-net message of four optional properties: an int, a string and two
 * fixed 32-bit floats, under tags 1 to 4.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"City_Invest_Mes")]
	public class City_Invest_Mes : global::ProtoBuf.IExtensible
	{
		
		public City_Invest_Mes() {}
		
		private int _roleID = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}

		private string _roleName = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		/// <summary>
		/// Both float properties use FixedSize, so each non-zero value is written as four bytes. A
		/// value of exactly 0.0 equals the DefaultValue and is omitted.
		/// </summary>
		private float _investRate = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"investRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float investRate
		{
			get { return _investRate; }
			set { _investRate = value; }
		}

		/// <summary>
		/// investRankId is declared as a float, so it is encoded as fixed32 and not as a varint
		/// like the int fields.
		/// </summary>
		private float _investRankId = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"investRankId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float investRankId
		{
			get { return _investRankId; }
			set { _investRankId = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object for this message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
