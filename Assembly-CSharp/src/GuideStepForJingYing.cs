/*
 * Guide step tagged with one of two stages, or Guide_IterateAll.
 */
using UnityEngine;

public class GuideStepForJingYing : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowJingYingEntry,
		EndJingYingEntry,
		Guide_IterateAll
	}

	public GuideStepForJingYing.StepEnum step;
}
