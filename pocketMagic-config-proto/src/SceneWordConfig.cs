/*
 * Defines DicSceneWordConfig and DicScriptWordConfig, two protobuf-net messages with identical
 * layouts: an int ID at number 1 and five strings, des, cn, germany, en and ru, at numbers 2 to 6.
 * Protobuf matches fields by number and wire type rather than by class, so bytes written from one
 * type load into the other, with every value landing in the property of the same name.
 */
using System;
namespace rennotia {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSceneWordConfig")]
  [global::System.Serializable]
  public class DicSceneWordConfig : global::ProtoBuf.IExtensible {
    private int _ID;
    /// <summary>
    /// ID is required and varint-encoded, so an ID of 1 serializes as the two bytes 0x08 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _des;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des {
      get { return _des; }
      set { _des = value; }
    }
    private string _cn;
    /// <summary>
    /// Each string property is written as a key byte, a varint length and the UTF-8 bytes; a
    /// three-character ASCII value under number 3 becomes 0x1A 0x03 followed by those three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"cn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cn {
      get { return _cn; }
      set { _cn = value; }
    }
    private string _germany;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"germany", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string germany {
      get { return _germany; }
      set { _germany = value; }
    }
    private string _en;
    /// <summary>
    /// The length prefix counts UTF-8 bytes, not characters, so a two-character string outside
    /// ASCII can carry a length of 4 or 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"en", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string en {
      get { return _en; }
      set { _en = value; }
    }
    private string _ru;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"ru", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ru {
      get { return _ru; }
      set { _ru = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  /// <summary>
  /// DicScriptWordConfig repeats the same six members and field numbers as DicSceneWordConfig;
  /// renumbering one class without the other ends the byte-level interchange between them.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicScriptWordConfig")]
  [global::System.Serializable]
  public class DicScriptWordConfig : global::ProtoBuf.IExtensible {
    private int _ID;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _des;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string des {
      get { return _des; }
      set { _des = value; }
    }
    private string _cn;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"cn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cn {
      get { return _cn; }
      set { _cn = value; }
    }
    private string _germany;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"germany", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string germany {
      get { return _germany; }
      set { _germany = value; }
    }
    private string _en;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"en", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string en {
      get { return _en; }
      set { _en = value; }
    }
    private string _ru;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"ru", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ru {
      get { return _ru; }
      set { _ru = value; }
    }
    /// <summary>
    /// Returns null for any argument, so neither message keeps an extension object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
