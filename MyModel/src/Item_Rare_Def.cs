using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Bounds of DicItem.rare: 1 the lowest grade, 5 the highest.
    /// </summary>
    [ProtoContract(Name = @"Item_Rare_Def")]
    public enum Item_Rare_Def
    {
        [ProtoEnum(Name = @"NORMAL", Value = 1)]
        NORMAL = 1,
        [ProtoEnum(Name = @"EXTREMIT", Value = 5)]
        EXTREMIT = 5
    }
}
