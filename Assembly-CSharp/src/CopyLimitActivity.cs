/*
 * Requests the copy-clear activity from the server and fills a scrolling grid with one CopyElement
 * row per entry. The reply handler writes the activity period, destroys old rows, sorts entries so
 * type 2 rows go last, then creates and initializes each row before repositioning the grid.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class CopyLimitActivity : MonoBehaviour
{
    public UIScrollView scrollview_copy;
    public UIGrid grid_copy;
    public GameObject copyElementProfeb;

    public UILabel noticeLabel;
    public UITexture tankTexture;


    void Start()
    {
        tankTexture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Activity03");
    }

    public void IniteData()
    {
        GUIRadar.Instance.Show(null);
        NetSender.Instance.GetActivity_Copy_List(p =>
        {
            GUIRadar.Instance.Hide();
            GetCopy_Create_ListHander(p);
        });
    }

    private void GetCopy_Create_ListHander(Packet p)
    {
        Activity_Copy_List_Res p1 = p.data as Activity_Copy_List_Res;
        // Any other errorCode leaves the old rows and label in place.
        if (p1.errorCode == 10000)
        {
            string s ;
            s = LocalConfigManager.Instance.GetScriptWordByID(80001109, "活动时间：[00ff00]{0}[-]到[00ff00]{1}[-]为有效期");
            noticeLabel.text = string.Format(s, HelpUtil.JsTime2CSharpWithoutHour(p1.startTime),HelpUtil.JsTime2CSharpWithoutHour(p1.endTime));

            HelpUtil.ClearChild(grid_copy.transform);
            List<Activity_Copy_List_Res.Copy_Info> currinfo = p1.info;

            currinfo.Sort(Comparison_copy);

            for (int i = 0; i < currinfo.Count; i++)
            {
                Activity_Copy_List_Res.Copy_Info data = currinfo[i];
                DicActivityItem iitem = LocalConfigManager.Instance.getDicActivityItem(data.itemId);

                var item = (GameObject)Instantiate(copyElementProfeb);
                CopyElement element = item.GetComponent<CopyElement>();
                // The row is initialized in mode 1 before being parented to the grid.
                element.updateData(1, iitem, data);
                item.transform.parent = grid_copy.transform;
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = new Vector3(1, 1, 1);
            }

            grid_copy.Reposition();
            scrollview_copy.ResetPosition();
        }
    }

    /// <summary>
    /// Rows whose type is not 2 come before type 2 rows, and within each group lower copyId comes
    /// first. For example, (type 1, 1205) sorts before (type 2, 1201).
    /// </summary>
    private int Comparison_copy(Activity_Copy_List_Res.Copy_Info p1, Activity_Copy_List_Res.Copy_Info p2)
    {
        if (p1.type == 2)
        {
            if (p2.type == 2)
                return p1.copyId - p2.copyId;
            return 1;
        }
        else
        {
            if (p2.type == 2)
                return -1;
            return p1.copyId- p2.copyId;
        }
    }
}
