/// <summary>
/// A depot item described by a plain text, shown in the item panel.
/// </summary>
public interface IDepotUseDescString
{
    string Desc { get; }
}
