/*
 * Declares a flat protobuf-net message of seven optional scalar properties under tags 1 to 7. It
 * has no nested types and does nothing beyond storing values for serialization.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"BI_FactionBattle_Register_Mes")]
	public class BI_FactionBattle_Register_Mes : global::ProtoBuf.IExtensible
	{
		
		public BI_FactionBattle_Register_Mes() {}
		
		private int _rankId = default(int);
		/// <summary>
		/// Each DefaultValue here matches its field initializer. A rankId of 0 is therefore not
		/// written, and an absent field comes back as 0. If the initializer and the attribute ever
		/// differed, a value equal to the attribute would be skipped on write and then read back as
		/// the initializer, changing it across a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}

		private int _factionId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"factionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionId
		{
			get { return _factionId; }
			set { _factionId = value; }
		}

		private string _factionName = @"";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"factionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string factionName
		{
			get { return _factionName; }
			set { _factionName = value; }
		}

		private int _factionLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"factionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionLevel
		{
			get { return _factionLevel; }
			set { _factionLevel = value; }
		}

		private int _factionCombat = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"factionCombat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionCombat
		{
			get { return _factionCombat; }
			set { _factionCombat = value; }
		}

		private int _factionRecord = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"factionRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int factionRecord
		{
			get { return _factionRecord; }
			set { _factionRecord = value; }
		}

		/// <summary>
		/// factionOnline is a string rather than a number, so it travels as length-prefixed UTF-8.
		/// An empty string equals the default and is omitted.
		/// </summary>
		private string _factionOnline = @"";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"factionOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string factionOnline
		{
			get { return _factionOnline; }
			set { _factionOnline = value; }
		}

		/// <summary>
		/// Returning null supplies no extension object, so only the seven declared fields are kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
