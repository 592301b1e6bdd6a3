/*
 * Declares the protobuf-net message classes for a login reply, a session reply, mail list and mail
 * content requests and replies, and an item record. Each class is a property bag whose attributes
 * bind each property to a fixed field number and wire format. Mail requests carry a mail type, and
 * the content request also carries a mail id. Replies add an error code and their payload, and
 * Mail_Get_List_Res nests a repeated Mail record. Each class implements IExtensible with a private
 * slot, so fields with undeclared numbers read from the wire stay on the object. The Read and
 * Write pairs in MyModel_serializer_7 move these properties to and from the wire one field at a
 * time.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Login_Res : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The setters below and the serializer's Read fill these backing fields; a fresh Login_Res
    /// holds 0 and null until then.
    /// </summary>
    private int _errorCode;
    private int _userId;
    private string _sessionKey;
    private int _serverId;
    private string _version;
    /// <summary>
    /// IsRequired puts the field in every message even when it holds 0. TwosComplement sends the
    /// int as a plain varint, so a negative code such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// userId is also required, as field 2. Field numbers, not property names, identify values on
    /// the wire, so renumbering a member breaks existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    /// <summary>
    /// sessionKey, field 3, is null on a new object; the serializer's reader sets it only when
    /// field 3 arrives.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string sessionKey
    {
      get { return _sessionKey; }
      set { _sessionKey = value; }
    }
    /// <summary>
    /// serverId, field 4, is a required varint like errorCode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// version, field 5, is a string; an empty string on the wire reads back as empty, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string version
    {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare; it stays null until one is stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface member, reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the object in extensionObject only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class LS2C_Verify_Session_Res : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Of the session reply's fields, only cuid is optional.
    /// </summary>
    private int _errorCode;
    private string _sessionId;
    private string _cuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// sessionId is marked required, yet the serializer's Write omits it when null. A null value
    /// therefore reads back as null, while an empty string is sent and reads back as empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string sessionId
    {
      get { return _sessionId; }
      set { _sessionId = value; }
    }
    /// <summary>
    /// cuid, field 3, is optional: the writer drops both null and empty strings, so either comes
    /// back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string cuid
    {
      get { return _cuid; }
      set { _cuid = value; }
    }
    /// <summary>
    /// The same per-instance unknown-field slot as in Login_Res.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Mail_Get_Content_Req : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// mailId is required, and the content request always sends it, even when it is 0.
    /// </summary>
    private int _mailId;
    /// <summary>
    /// The initializer runs in the constructor, so a request built by the reader with no mail-type
    /// field keeps GlobalMail.
    /// </summary>
    private MailTypeEnum _mailTypeEnum = MailTypeEnum.GlobalMail;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mailId
    {
      get { return _mailId; }
      set { _mailId = value; }
    }
    /// <summary>
    /// Optional field 2; DefaultValue names the same GlobalMail as the initializer, so the declared
    /// default and the starting value agree.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mailTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MailTypeEnum.GlobalMail)]
    public MailTypeEnum mailTypeEnum
    {
      get { return _mailTypeEnum; }
      set { _mailTypeEnum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Mail_Get_Content_Res : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// errorCode and mailId are required; the six fields after them are optional.
    /// </summary>
    private int _errorCode;
    private int _mailId;
    private string _subject;
    private string _content;
    private string _attachment;
    private string _sendTime;
    /// <summary>
    /// Starts at GlobalMail as in the request, and a reader that sees no field 7 leaves it there.
    /// </summary>
    private MailTypeEnum _mailTypeEnum = MailTypeEnum.GlobalMail;
    private string _senderRoleName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mailId
    {
      get { return _mailId; }
      set { _mailId = value; }
    }
    /// <summary>
    /// The writer drops the optional strings, fields 3 to 6 and 8, when they are null or empty, so
    /// an empty subject comes back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string subject
    {
      get { return _subject; }
      set { _subject = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string attachment
    {
      get { return _attachment; }
      set { _attachment = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string sendTime
    {
      get { return _sendTime; }
      set { _sendTime = value; }
    }
    /// <summary>
    /// This is field 7 here, not 2 as in the request; each message numbers its mail type
    /// separately.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mailTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MailTypeEnum.GlobalMail)]
    public MailTypeEnum mailTypeEnum
    {
      get { return _mailTypeEnum; }
      set { _mailTypeEnum = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string senderRoleName
    {
      get { return _senderRoleName; }
      set { _senderRoleName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Mail_Get_List_Req : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list request's only field; it starts at GlobalMail.
    /// </summary>
    private MailTypeEnum _mailTypeEnum = MailTypeEnum.GlobalMail;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MailTypeEnum.GlobalMail)]
    public MailTypeEnum mailTypeEnum
    {
      get { return _mailTypeEnum; }
      set { _mailTypeEnum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Mail_Get_List_Res : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// errorCode is required; mailTypeEnum, field 3, starts at GlobalMail.
    /// </summary>
    private int _errorCode;
    private MailTypeEnum _mailTypeEnum = MailTypeEnum.GlobalMail;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list is readonly and created with the object, so it is never replaced. The reader
    /// appends decoded mails to it, and callers add or clear entries instead of assigning a new
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Mail_Get_List_Res.Mail> _mailList = new global::System.Collections.Generic.List<rennotia.Mail_Get_List_Res.Mail>();
    /// <summary>
    /// A repeated field 2 with no IsRequired. Each Mail travels as its own length-delimited entry,
    /// in list order, and an empty list sends nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"mailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Mail_Get_List_Res.Mail> mailList
    {
      get { return _mailList; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mailTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MailTypeEnum.GlobalMail)]
    public MailTypeEnum mailTypeEnum
    {
      get { return _mailTypeEnum; }
      set { _mailTypeEnum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class Mail : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Every Mail field is optional, so values at their defaults are not sent, and a decoded Mail
      /// starts from these same defaults.
      /// </summary>
      private int _mailId;
      private string _subject;
      private string _sendTime;
      /// <summary>
      /// default here is false, matching the DefaultValue below; the writer skips false.
      /// </summary>
      private bool _isRead = default;
      private string _senderRoleName;
      private bool _isAttachMent = default;
      private string _senderAvatar;
      /// <summary>
      /// A mailId of 0 is not written; the reader's new Mail already holds 0, so 0 still
      /// round-trips.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int mailId
      {
        get { return _mailId; }
        set { _mailId = value; }
      }
      /// <summary>
      /// subject is field 2 in Mail but field 3 in Mail_Get_Content_Res.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(string))]
      public string subject
      {
        get { return _subject; }
        set { _subject = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(string))]
      public string sendTime
      {
        get { return _sendTime; }
        set { _sendTime = value; }
      }
      /// <summary>
      /// isRead is a varint boolean in field 4, sent only when true.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isRead
      {
        get { return _isRead; }
        set { _isRead = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(string))]
      public string senderRoleName
      {
        get { return _senderRoleName; }
        set { _senderRoleName = value; }
      }
      /// <summary>
      /// isAttachMent, field 6, is sent only when true.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isAttachMent
      {
        get { return _isAttachMent; }
        set { _isAttachMent = value; }
      }
      /// <summary>
      /// senderAvatar is the last field, 7, and is dropped when null or empty.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(string))]
      public string senderAvatar
      {
        get { return _senderAvatar; }
        set { _senderAvatar = value; }
      }
      /// <summary>
      /// Mail keeps its own unknown fields, separate from those of the enclosing list response.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract()]
  public partial class Item : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Both counters start at 0 and are optional, so an Item with both at 0 has an empty body.
    /// </summary>
    private int _itemId;
    private int _num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// num, field 2, is a signed int; a negative value is sent as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// The same unknown-field slot as the other messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
