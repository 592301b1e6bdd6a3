/// <summary>
/// Marks a depot item of the plane kind.
/// </summary>
public interface IDepotPlane
{
}
