/*
 * Declares an empty protobuf-net contract for the DicHonorReward sheet, which serializes to zero
 * bytes and carries no row fields.
 */
using System;

namespace rennotia 
{
    #region DicHonorReward
    /// <summary>
    /// DicHonorReward
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicHonorReward")]
    public class DicHonorReward : global::ProtoBuf.IExtensible
    {
        public DicHonorReward() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
