/// <summary>
/// Marks a depot item of the prop kind.
/// </summary>
public interface IDepotProp
{
}
