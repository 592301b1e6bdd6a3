/// <summary>
/// Marks a depot item shown as a fragment (the parts logo on its icon).
/// </summary>
public interface IDepotPartsShow
{
}
