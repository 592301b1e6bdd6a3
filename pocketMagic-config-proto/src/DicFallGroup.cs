/*
 * Holds one fall group as an integer groupID and a groupInfo string, under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicFallGroup")]
  public class DicFallGroup : global::ProtoBuf.IExtensible {
    private int _groupID;
    private string _groupInfo;
    public DicFallGroup() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupID {
      get { return _groupID; }
      set { _groupID = value; }
    }
    /// <summary>
    /// groupInfo is kept as raw text. This class does not parse or validate its contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"groupInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string groupInfo {
      get { return _groupInfo; }
      set { _groupInfo = value; }
    }
    /// <summary>
    /// Returning null drops any fields outside the two listed.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
