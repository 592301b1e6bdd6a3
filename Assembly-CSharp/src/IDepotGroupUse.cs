/// <summary>
/// A depot item that can be used several at a time once the player holds enough of it.
/// </summary>
public interface IDepotGroupUse
{
    bool CanBeUseByNum { get; }
}
