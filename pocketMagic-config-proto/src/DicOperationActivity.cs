/*
 * Declares a protobuf-net message with no fields: an instance encodes to zero bytes, and any
 * fields read in are skipped.
 */
using System;
using ProtoBuf;

/// <summary>
///  运营活动
///
/// </summary>
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicOperationActivity")]
    public class DicOperationActivity : global::ProtoBuf.IExtensible
    {
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
