/// <summary>
/// Marks a depot item that gives a buff when used.
/// </summary>
public interface IDepotBuffer
{
}
