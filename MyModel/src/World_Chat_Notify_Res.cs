/*
 * Message describing one chat line and its sender: role id and name, camp, avatar, degree, message
 * text and vip level, plus an optional friend value and time string. Unlike the reply messages it
 * has no errorCode field, and its field numbers run from 1 to 9.
 */
namespace rennotia
{
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"World_Chat_Notify_Res")]
	public partial class World_Chat_Notify_Res : global::ProtoBuf.IExtensible
	{
		public World_Chat_Notify_Res() {}
		
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		private string _roleName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private int _campId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int campId
		{
			get { return _campId; }
			set { _campId = value; }
		}
		private string _avatar;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatar
		{
			get { return _avatar; }
			set { _avatar = value; }
		}
		private int _generalDegree;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int generalDegree
		{
			get { return _generalDegree; }
			set { _generalDegree = value; }
		}
		private string _message;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// isFriend is an int, not a bool. It is omitted when 0 and reads as 0 when missing.
		/// </summary>
		private int _isFriend = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFriend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isFriend
		{
			get { return _isFriend; }
			set { _isFriend = value; }
		}
		/// <summary>
		/// Starts as the empty string, which matches its DefaultValue, so an empty time is not
		/// written and an absent one reads as empty, not null.
		/// </summary>
		private string _chatTime = @"";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chatTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(@"")]
		public string chatTime
		{
			get { return _chatTime; }
			set { _chatTime = value; }
		}
		/// <summary>
		/// Required even though it follows two optional fields. Declaration order does not matter
		/// on the wire, only the number 9, so it is always written after tag byte 0x48.
		/// </summary>
		private int _vipLevel;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
