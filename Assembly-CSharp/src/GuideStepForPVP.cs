/// <summary>
/// PVP guide step tagged with one of four stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForPVP : GuideNewBaseItem
{
	public enum StepEnum
	{
		GuidePVPRunTime_Entry,
		GuidePVPRunTime_Talk1,
		GuidePVPRunTime_Talk2,
		GuidePVPRunTime_Talk3,
		Guide_IterateAll
	}

	public GuideStepForPVP.StepEnum step;
}
