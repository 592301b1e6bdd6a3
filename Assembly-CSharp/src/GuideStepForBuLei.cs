/*
 * Guide step tagged with one of five stages, or with Guide_IterateAll for the task-list pass.
 */
using UnityEngine;

public class GuideStepForBuLei : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowBuLeiAction,
		ShowBuLeiTarget,
		ShowClickAutoDesign,
		ShowClickStartFight,
		ShowBuLeiAssault,
		Guide_IterateAll
	}

	public GuideStepForBuLei.StepEnum step;
}
