/// <summary>
/// Marks a depot item of the equipment kind.
/// </summary>
public interface IDepotEuip
{
}
