/// <summary>
/// A window that can open the depot on one item.
/// </summary>
public interface IShowSpecialDepot
{
    void ShowSpecialDepot(int depotId);
}
