/// <summary>
/// Marks a depot item whose use shows no reward panel.
/// </summary>
public interface IDepotNoShowReward
{
}
