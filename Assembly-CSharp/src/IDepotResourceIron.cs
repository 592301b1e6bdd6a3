/// <summary>
/// A resource item giving iron: the amount that using selectNum of them gives.
/// </summary>
public interface IDepotResourceIron
{
    int SelectIron(int selectNum);
}
