/*
 * Guide step tagged with one of seven first-battle stages; Guide_IterateAll, value 7, follows
 * them.
 */
using UnityEngine;

public class GuideStepForFirstBattle : GuideNewBaseItem
{
	public enum StepEnum
	{
		FirstBattle_TALK1,
		FirstBattle_TALK2,
		FirstBattle_TEACHEHONGZHA,
		FirstBattle_HONGZHA,
		FirstBattle_HONGZHETARGET,
		FirstBattle_NukeBombTalk,
		FirstBattle_TALK5,
		Guide_IterateAll
	}

	public GuideStepForFirstBattle.StepEnum step;
}
