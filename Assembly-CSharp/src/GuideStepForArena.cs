/// <summary>
/// Arena guide step tagged with one of four stages, or Guide_IterateAll.
/// </summary>
public class GuideStepForArena : GuideNewBaseItem
{
	public enum StepEnum
	{
		GuideArena_Entry,
		GuideArena_OptionBtn,
		GuideArena_GotoBtn,
		GuideArena_ItemSelect,
		Guide_IterateAll
	}

	public GuideStepForArena.StepEnum step;
}
