using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// DicItem.typeId values: 7 a timed buff, 20 a parts patch, 23 a parts building.
    /// </summary>
    [ProtoContract(Name = @"ItemType")]
    public enum ItemType
    {
        [ProtoEnum(Name = @"ITEM_TYPE_BUFF", Value = 7)]
        ITEM_TYPE_BUFF = 7,
        [ProtoEnum(Name = @"ITEM_TYPE_PATCH", Value = 20)]
        ITEM_TYPE_PATCH = 20,
        [ProtoEnum(Name = @"ITEM_TYPE_PARTS_BUILDING", Value = 23)]
        ITEM_TYPE_PARTS_BUILDING = 23
    }
}
