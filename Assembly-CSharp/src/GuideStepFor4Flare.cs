/// <summary>
/// One flare guide step; its step value doubles as its index in GuideStepListFor46Flare.
/// </summary>
public class GuideStepFor4Flare : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowFlare,
		ShowFlareTarget,
		Guide_IterateAll
	}

	public GuideStepFor4Flare.StepEnum step;
}
