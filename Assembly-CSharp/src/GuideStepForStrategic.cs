/// <summary>
/// Guide step tagged with one of two stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForStrategic : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowStrategicEntry,
		ShowStraTegicTalk,
		Guide_IterateAll
	}

	public GuideStepForStrategic.StepEnum step;
}
