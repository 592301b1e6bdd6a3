/// <summary>
/// Marks a depot item described by its attributes rather than by a text.
/// </summary>
public interface IDepotUseDescAtrr
{
}
