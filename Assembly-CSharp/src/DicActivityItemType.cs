/// <summary>
/// Item ids of the resources in the activity item table (DicActivityItem). Wood to Petrol is the
/// run of the four basic resources, ids 1 to 4; ResourceCapacity is id 17. Tooltips take the text
/// of these ids from the activity item table instead of from the item's own index.
/// </summary>
public enum DicActivityItemType
{
    Wood = 1,
    Petrol = 4,
    ResourceCapacity = 17,
}
