/// <summary>
/// Flare guide step; Guide_IterateAll is the value IteriateTask passes for it.
/// </summary>
public class GuideStepFor6Flare : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowFlare,
		ShowFlareTarget,
		Guide_IterateAll
	}

	public GuideStepFor6Flare.StepEnum step;
}
