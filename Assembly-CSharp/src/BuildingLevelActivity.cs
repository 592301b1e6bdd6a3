/*
 * Lists building-level activity rewards as a sorted, scrollable grid of CopyElement rows.
 * IniteStatus shows a busy indicator and requests the list. The reply handler writes the current
 * building level total into copynotice and clears the grid. It then sorts the entries with
 * Comparison, creates one row per entry and re-lays out the grid and scroll view.
 */
using UnityEngine;

public class BuildingLevelActivity : MonoBehaviour
{

    public UIScrollView scrollview_level;
    public UIGrid grid_level;
    public GameObject lvElementProfeb;

    public UILabel copynotice;
    void Start()
    {

    }


    public void IniteStatus()
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.GetActivity_Building_List((p) =>
        {
            GUIRadar.Instance.Hide();
            GetLevel_Create_ListHander(p);
        });
    }

    void GetLevel_Create_ListHander(Packet p)
    {
        rennotia.Activity_Building_List_Res res = p.data as rennotia.Activity_Building_List_Res;
        // Only errorCode 10000 rebuilds the view; otherwise the old rows and notice text remain.
        if(res.errorCode == 10000)
        {
            copynotice.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000899, "当前建筑等级总和为{0}级"), BuildingData.Instance.GetBuildingLvCount());

            HelpUtil.ClearChild(grid_level.transform);
            System.Collections.Generic.List<rennotia.Activity_Building_List_Res.Building_Info> lvinfo = res.info;
            // Sorts in place, so res.info itself ends up reordered.
            lvinfo.Sort(Comparison);

            for(int i = 0; i < lvinfo.Count ; i++) 
            {
                rennotia.Activity_Building_List_Res.Building_Info daylv = lvinfo[i];

                GameObject temp = Instantiate(lvElementProfeb) as GameObject;
                CopyElement ele = temp.GetComponent<CopyElement>();
                ele.updateData(2,null,null,daylv);

                temp.transform.parent = grid_level.transform;
                temp.transform.localPosition = Vector3.zero;
                temp.transform.localScale = Vector3.one;
            }

            // The grid is laid out before the scroll view resets, so the reset sees the new rows.
            grid_level.Reposition();

            scrollview_level.ResetPosition();
        }
    }

    /// <summary>
    /// Across types the order is NO_REWARD, then NO_FINISH, then IS_REWARD; within a type it is by
    /// level ascending. Level 5 sorts before level 12 because 5 - 12 = -7.
    /// </summary>
    private int Comparison(rennotia.Activity_Building_List_Res.Building_Info p1, rennotia.Activity_Building_List_Res.Building_Info p2)
    {
        if (p1.type == p2.type)
        {
            return p1.level - p2.level;
        }
        else
        {
            if (p1.type == rennotia.Activity_Type_Enum.NO_FINISH)
            {
                if (p2.type == rennotia.Activity_Type_Enum.NO_REWARD)
                {
                    return 1;
                }
                else if (p2.type == rennotia.Activity_Type_Enum.IS_REWARD)
                {
                    return -1;
                }
            }
            else if (p1.type == rennotia.Activity_Type_Enum.NO_REWARD)
            {
                return -1;
            }
            else if (p1.type == rennotia.Activity_Type_Enum.IS_REWARD)
            {
                return 1;
            }
            // Reached when p1 is NO_FINISH and p2 has another, unlisted type, or when p1's type is
            // none of the three. These pairs fall back to ascending level.
            return p1.level - p2.level;
        }
    }
}
