/*
 * Request and reply for sending a chat line. The request carries a role name, the message text and
 * four identifier strings, all required. The reply returns a status code and an optional count.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"World_Chat_Req")]
	public partial class World_Chat_Req : global::ProtoBuf.IExtensible
	{
		public World_Chat_Req() {}
		
		/// <summary>
		/// Required string fields here have no initializer, so each starts as null rather than as
		/// the empty string that optional string fields in these messages start with.
		/// </summary>
		private string _roleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private string _message;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// zqId, mac, idfa and deviceUniqueId occupy fields 3 to 6 with one-byte tags. The numbers,
		/// not the property names, identify them on the wire, so renumbering breaks existing
		/// readers.
		/// </summary>
		private string _zqId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"zqId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zqId
		{
			get { return _zqId; }
			set { _zqId = value; }
		}
		private string _mac;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mac
		{
			get { return _mac; }
			set { _mac = value; }
		}
		private string _idfa;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idfa", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string idfa
		{
			get { return _idfa; }
			set { _idfa = value; }
		}
		private string _deviceUniqueId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"deviceUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string deviceUniqueId
		{
			get { return _deviceUniqueId; }
			set { _deviceUniqueId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"World_Chat_Res")]
	public partial class World_Chat_Res : global::ProtoBuf.IExtensible
	{
		public World_Chat_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Optional and defaulting to 0, so a chatTimes of 0 is never sent and an absent field
		/// reads back as 0.
		/// </summary>
		private int _chatTimes = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int chatTimes
		{
			get { return _chatTimes; }
			set { _chatTimes = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
