/*
 * Keeps a stack of guide step lists whose top is the end of popTaskList. SetTop, PopFirst and
 * RemoveMe change it. IteriateTask walks it bottom to top and, for each entry's runtime type, asks
 * the matching list on GuideManager2.instance to show a step with Guide_IterateAll. A finished
 * list removes itself and then calls IteriateTask so the others can resume.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuidePopTaskListContrl
{
	/// <summary>
	/// DefendMine is set to 12 explicitly, so the values run 0 to 3 and then 12.
	/// </summary>
	public enum TaskId
	{
		Valid,
		Mine,
		PVP,
		Arena,
		DefendMine = 12
	}

	public List<BaseGuideStepListContr<GuideNewBaseItem>> popTaskList = new List<BaseGuideStepListContr<GuideNewBaseItem>>();

	public int Priority = -1;

	/// <summary>
	/// Removes and returns the last entry, which is the top of the stack, or returns null when the
	/// list is empty.
	/// </summary>
	public BaseGuideStepListContr<GuideNewBaseItem> PopFirst()
	{
		if (popTaskList.Count == 0)
		{
			return null;
		}
		BaseGuideStepListContr<GuideNewBaseItem> result = popTaskList[popTaskList.Count - 1];
		popTaskList.RemoveAt(popTaskList.Count - 1);
		return result;
	}

	/// <summary>
	/// Needs a non-empty list; on an empty one the index is -1 and the indexer throws.
	/// </summary>
	public BaseGuideStepListContr<GuideNewBaseItem> GetFirstButNotRemove()
	{
		return popTaskList[popTaskList.Count - 1];
	}

	/// <summary>
	/// Compares obj with the top entry by reference; like GetFirstButNotRemove, it needs a
	/// non-empty list.
	/// </summary>
	public bool IsTop(BaseGuideStepListContr<GuideNewBaseItem> obj)
	{
		return popTaskList[popTaskList.Count - 1] == obj;
	}

	/// <summary>
	/// Moves obj to the top: Remove drops its first occurrence, if any, then Add appends it, so an
	/// absent obj is simply pushed.
	/// </summary>
	public void SetTop(BaseGuideStepListContr<GuideNewBaseItem> obj)
	{
		if (obj == null)
		{
			return;
		}
		// An empty list skips the top check and falls through to the append.
		if (popTaskList.Count > 0 && popTaskList[popTaskList.Count - 1] == obj)
		{
			return;
		}
		popTaskList.Remove(obj);
		popTaskList.Add(obj);
	}

	/// <summary>
	/// Drops only the first occurrence of obj; an absent obj leaves the list unchanged.
	/// </summary>
	public void RemoveMe(BaseGuideStepListContr<GuideNewBaseItem> obj)
	{
		if (obj == null)
		{
			return;
		}
		popTaskList.Remove(obj);
	}

	/// <summary>
	/// Calls TryToShowThisStep on GuideManager2's own field for each entry's type, not on the entry
	/// itself; entries matching no listed type are skipped.
	/// </summary>
	public void IteriateTask()
	{
		foreach (BaseGuideStepListContr<GuideNewBaseItem> item in popTaskList)
		{
			if (item is GuideStepListForMine)
			{
				GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForArena)
			{
				GuideManager2.instance.mGuideStepListForArena.TryToShowThisStep(GuideStepForArena.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForJinJie)
			{
				GuideManager2.instance.guideStepListForJin.TryToShowThisStep(GuideStepForJinjie.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListFor46Flare)
			{
				GuideManager2.instance.guideStepListFor4.TryToShowThisStep(GuideStepFor4Flare.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForThe6Flare)
			{
				GuideManager2.instance.guideStepListFor6.TryToShowThisStep(GuideStepFor6Flare.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForStrategic)
			{
				GuideManager2.instance.guideStepListForStra.TryToShowThisStep(GuideStepForStrategic.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuidestepListForUpStar)
			{
				GuideManager2.instance.guideStepListForUpStarEquip.TryToShowThisStep(GuideStepForUpStar.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForJingYing)
			{
				GuideManager2.instance.mGuideStepListForJingYing.TryToShowThisStep(GuideStepForJingYing.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForReplenish)
			{
				GuideManager2.instance.mGuideStepListForReplenish.TryToShowThisStep(GuideStepForReplenish.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GuideStepListForBuLei)
			{
				GuideManager2.instance.mGuideStepListForBuLei.TryToShowThisStep(GuideStepForBuLei.StepEnum.Guide_IterateAll);
				continue;
			}
			if (item is GUIdeStepListForDefendMine)
			{
				GuideManager2.instance.mGuideStepListForDefend.TryToShowThisStep(GuideStepForDefendMine.StepEnum.Guide_IterateAll);
				continue;
			}
			GuideStepListForTroopUp guideStepListForTroopUp = item as GuideStepListForTroopUp;
			if (guideStepListForTroopUp != null)
			{
				GuideManager2.instance.mGuideStepListForTroopUp.TryToShowThisStep(GuideStepForToopUp.StepEnum.Guide_IterateAll);
			}
		}
	}
}
