/// <summary>
/// Marks a depot item that gives resources when used.
/// </summary>
public interface IDepotResource
{
}
