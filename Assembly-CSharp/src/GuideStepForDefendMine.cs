/// <summary>
/// Guide step tagged with one of nine defend-mine stages; an unset step field holds
/// DefendMine_GrabClickEntry, because enums default to zero.
/// </summary>
public class GuideStepForDefendMine : GuideNewBaseItem
{
	public enum StepEnum
	{
		DefendMine_GrabClickEntry,
		DefendMine_GrabClickListOptionBtn,
		DefendMine_GrabClickGrabBtn,
		DefendMine_GrabClickBattleFront3D,
		DefendMine_ClickDefenceBtn,
		DefendMine_ClickModifyBtn,
		DefendMine_ClickAutoDesign,
		DefendMine_ClickSaveBtn,
		DefendMine_ClickBackBtn,
		Guide_IterateAll
	}

	public GuideStepForDefendMine.StepEnum step;
}
