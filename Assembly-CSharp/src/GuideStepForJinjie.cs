/// <summary>
/// Guide step tagged with one of two stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForJinjie : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowJinJieEntry,
		ShowJinJieBtn,
		Guide_IterateAll
	}

	public GuideStepForJinjie.StepEnum step;
}
