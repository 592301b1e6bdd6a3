/// <summary>
/// Guide step with a single stage, ShowStarEntry, besides Guide_IterateAll.
/// </summary>
public class GuideStepForStarBox : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowStarEntry,
		Guide_IterateAll
	}

	public GuideStepForStarBox.StepEnum step;
}
