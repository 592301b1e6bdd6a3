/// <summary>
/// A resource item giving gold: the amount that using selectNum of them gives.
/// </summary>
public interface IDepotResourceGold
{
    int SelectGold(int selectNum);
}
