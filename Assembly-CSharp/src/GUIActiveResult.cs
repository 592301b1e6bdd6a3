/// <summary>
/// The reward box of one liveness step, as the liveness panel opens it: ActiveResult, which shows
/// the step's reward and claims it.
/// </summary>
public class GUIActiveResult : ActiveResult
{
}
