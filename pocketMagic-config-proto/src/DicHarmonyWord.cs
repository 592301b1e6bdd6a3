/*
 * Declares an empty protobuf-net contract for the DicHarmonyWord sheet, which serializes to zero
 * bytes and carries no row fields.
 */
using System;

namespace rennotia 
{
    #region DicHarmonyWord
    /// <summary>
    /// DicHarmonyWord
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DicHarmonyWord")]
    public class DicHarmonyWord : global::ProtoBuf.IExtensible
    {
        public DicHarmonyWord() {}
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
    #endregion
}
