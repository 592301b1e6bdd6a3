/*
 * One chat entry as a protobuf-net message. It holds a role's id, name, camp, avatar,
 * generalDegree and VIP level, plus the message text, a friend marker and a time string. All nine
 * members are optional and start at 0 or "", matching their DefaultValue, so fields still at the
 * default are not written and read back as 0 or "" rather than null.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Chat_Info")]
  public partial class Chat_Info : global::ProtoBuf.IExtensible
  {
    public Chat_Info() {}
    
    /// <summary>
    /// roleId at tag 1 is a varint int; a role id of 0 is indistinguishable from a missing one
    /// after a round trip.
    /// </summary>
    private int _roleId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _roleName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private int _campId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    private string _avatar = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string avatar
    {
      get { return _avatar; }
      set { _avatar = value; }
    }
    private int _generalDegree = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int generalDegree
    {
      get { return _generalDegree; }
      set { _generalDegree = value; }
    }
    private string _message = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// isFriend is an int, not a bool, so values other than 0 and 1 are stored as sent; 0 is
    /// omitted on write.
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
    /// chatTime is text; this class does not parse or check its format, and an empty time is left
    /// off the wire.
    /// </summary>
    private string _chatTime = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chatTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string chatTime
    {
      get { return _chatTime; }
      set { _chatTime = value; }
    }
    /// <summary>
    /// vipLevel at tag 9 follows the same 0-is-omitted rule.
    /// </summary>
    private int _vipLevel = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }

    /// <summary>
    /// Returns null for either createIfMissing value, so a Chat_Info has no extension data store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return null;
    }
  }

}
