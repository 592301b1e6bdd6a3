/// <summary>
/// Guide step tagged with one of thirteen mine stages, eight grab and then five defence;
/// Guide_IterateAll, value 13, is what IteriateTask passes to the mine list.
/// </summary>
public class GuideStepForMine : GuideNewBaseItem
{
	public enum StepEnum
	{
		GuideMine_GrabClickEntry,
		GuideMine_GrabClickListOptionBtn,
		GuideMine_GrabClickGrabBtn,
		GuideMine_GrabClickGoldField3D,
		GuideMine_GrabClickAttackBtn,
		GuideMine_GrabClickAutoDesign,
		GuideMine_GrabClickStartFightBtn,
		GuideMine_GrabClickCloseResultBtn,
		GuideMine_DefenceClickDefenceBtn,
		GuideMine_DefenceClickModifyBtn,
		GuideMine_DefenceClickAutoDesign,
		GuideMine_DefenceClickSaveBtn,
		GuideMine_DefenceClickBackBtn,
		Guide_IterateAll
	}

	public GuideStepForMine.StepEnum step;
}
