/// <summary>
/// A box that needs a key item to open; NeedKey is the key's item id.
/// </summary>
public interface IDepotEntryToGetBoxKey
{
    int NeedKey { get; }
}
