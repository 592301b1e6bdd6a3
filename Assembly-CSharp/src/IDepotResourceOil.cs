/// <summary>
/// A resource item giving oil: the amount that using selectNum of them gives.
/// </summary>
public interface IDepotResourceOil
{
    int SelectOil(int selectNum);
}
