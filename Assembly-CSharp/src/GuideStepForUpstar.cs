/// <summary>
/// Guide step tagged with one of two stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForUpStar : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowUpStarEntry,
		ShowUpStarBtn,
		Guide_IterateAll
	}

	public GuideStepForUpStar.StepEnum step;
}
