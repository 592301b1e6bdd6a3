/*
 * Guide step tagged with one of three stages, or Guide_IterateAll.
 */
using UnityEngine;

public class GuideStepForReplenish : GuideNewBaseItem
{
	public enum StepEnum
	{
		ShowReplenish,
		ShowReplenish2,
		ShowReplenish3,
		Guide_IterateAll
	}

	public GuideStepForReplenish.StepEnum step;
}
