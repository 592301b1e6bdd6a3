/*
 * Declares a protobuf-net message with no members, so any instance serializes to an empty byte
 * sequence.
 */
using System;
namespace rennotia {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute(Name = @"DicSpecialUnit")]
  [global::System.Serializable]
  public class DicSpecialUnit : global::ProtoBuf.IExtensible {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }

  #endregion

}
