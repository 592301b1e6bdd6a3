/// <summary>
/// Troop-up guide step tagged with one of three stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForToopUp : GuideNewBaseItem
{
	public enum StepEnum
	{
		FallOnTroopUp,
		ShowTroopFuncUI,
		ShowUseTroopUp,
		Guide_IterateAll
	}

	public GuideStepForToopUp.StepEnum step;
}
