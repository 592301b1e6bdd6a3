/// <summary>
/// Marks a depot item that the player can use from the depot: the item panel shows the use
/// button for it.
/// </summary>
public interface IUseDepotItemProp
{
}
