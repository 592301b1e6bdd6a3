/// <summary>
/// A resource item giving stone: the amount that using selectNum of them gives.
/// </summary>
public interface IDepotResourceStone
{
    int SelectStone(int selectNum);
}
