/// <summary>
/// A depot item whose icon background shows its rarity.
/// </summary>
public interface IDepotRare
{
    string BgIcon { get; }
}
