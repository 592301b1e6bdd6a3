/*
 * A protobuf-net message describing one entry of Black_List_Res.blackListRes: two ints (roleId and
 * campId), two strings (roleName and avatar) and an int generalDegree, all five of them required.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Blacklist_Role_Res")]
  public class Blacklist_Role_Res : global::ProtoBuf.IExtensible {
    public Blacklist_Role_Res() {}
    
    private int _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    private string _roleName;
    /// <summary>
    /// A required string field that starts as null in a new instance; it is written length-prefixed
    /// as UTF-8, so a three-letter ASCII name costs five bytes including key and length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName {
      get { return _roleName; }
      set { _roleName = value; }
    }

    private int _campId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int campId {
      get { return _campId; }
      set { _campId = value; }
    }

    /// <summary>
    /// This field is encoded the same way as roleName; the string is carried as it stands, and
    /// nothing here checks its format.
    /// </summary>
    private string _avatar;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar {
      get { return _avatar; }
      set { _avatar = value; }
    }

    private int _generalDegree;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalDegree {
      get { return _generalDegree; }
      set { _generalDegree = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return null; }
  }
  
}
