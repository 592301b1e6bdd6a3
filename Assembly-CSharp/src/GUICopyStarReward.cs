/*
 * Draws the selected campaign's star total, then rebuilds one box object for each box reward on
 * every Refresh. Each object is named after its box ID, so a click can find its box again. A box
 * is ready when it is not yet rewarded and the campaign's summed stars reach what it needs.
 * Clicking a ready box calls the server. On success the box is marked rewarded locally, the window
 * redraws if still active, and the items go to the reward animation.
 */
using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The copy window's star boxes of the selected campaign: the stars won in its copies, and a box for
/// each of its box rewards (the stars it needs; opened, or ready to open). A tap on a ready box asks
/// the server to open it and shows what it held (itemInfo: [[item id, count], …]). Boxes that are
/// ready and not opened are remembered per campaign (CopyData.SaveCampaignIDWhichHasBoxReward).
/// </summary>
public class GUICopyStarReward : GUIWinContent
{
    public UILabel labelStar;
    public UIGrid grid;
    public GameObject boxPrefab;

    public override void Show()
    {
        base.Show();
        Refresh();
    }

    /// <summary>
    /// Sums each copy's maxStar; this total decides which boxes are ready, both in Refresh and in
    /// OnClick.
    /// </summary>
    private int Stars(rennotia.Copy_List_Res list)
    {
        int stars = 0;
        foreach (rennotia.Copy_Res copy in list.copyRes)
        {
            stars += copy.maxStar;
        }
        return stars;
    }

    public void Refresh()
    {
        rennotia.Copy_List_Res list = CopyData.Instance.selectCopyListData;
        if (list == null)
        {
            return;
        }
        int stars = Stars(list);
        // Shown as won over possible stars. For example, 5 copies with MaxStarLevel 3 and 7 stars
        // won reads 7/15.
        labelStar.text = stars + "/" + list.copyRes.Count * CopyData.Instance.MaxStarLevel;
        // Old boxes are cleared before rebuilding, so Refresh can run any number of times.
        HelpUtil.ClearChild(grid.transform);
        foreach (rennotia.Box_Info box in list.boxInfo)
        {
            // For example, with 7 stars won, a box needing 6 that is not rewarded is ready, and a
            // box needing 9 is not.
            bool ready = !box.isReward && box.needStar <= stars;
            // Called for every box, ready or not, so the campaign's record is updated either way.
            CopyData.Instance.SaveCampaignIDWhichHasBoxReward(ready, box.boxId);
            GameObject go = Instantiate(boxPrefab) as GameObject;
            // This name is the key OnClick uses to find the Box_Info.
            go.name = box.boxId.ToString();
            go.transform.parent = grid.transform;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            go.transform.FindChild("LabelNeed").GetComponent<UILabel>().text = box.needStar.ToString();
            go.transform.FindChild("Opened").gameObject.SetActive(box.isReward);
            go.transform.FindChild("Ready").gameObject.SetActive(ready);
        }
        grid.Reposition();
        if (Root != null)
        {
            // Registers the root's listeners again so the newly built box objects receive clicks.
            Root.AddEventListener();
        }
    }

    public override void OnClick(GameObject go)
    {
        // Only clicks on box objects count; clicks on any other object are ignored.
        if (go.transform.parent != grid.transform)
        {
            return;
        }
        rennotia.Copy_List_Res list = CopyData.Instance.selectCopyListData;
        rennotia.Box_Info box = list.boxInfo.Find(b => b.boxId.ToString() == go.name);
        // Checks the rule again against the current stars rather than trusting the Ready marker.
        if (box.isReward || box.needStar > Stars(list))
        {
            return;
        }
        CopyData data = CopyData.Instance;
        NetSender.Instance.Battle_Box_Reward(box.boxId, (Packet p) =>
        {
            rennotia.Battle_Box_Reward_Res res = p.data as rennotia.Battle_Box_Reward_Res;
            // Any error code other than 10000 leaves the box unchanged and shows nothing.
            if (res.errorCode != 10000)
            {
                return;
            }
            // Set on the Box_Info held in the selected list, so the next Refresh draws the box as
            // opened without a new list from the server.
            box.isReward = true;
            if (data.IsFirstBattleSelected())
            {
                data._IsFirstStarBoxReceived = true;
                data._IsFistStarBoxCanBeButNotReceived = false;
            }
            // Skips the redraw when the window was closed while waiting for the answer.
            if (gameObject.activeInHierarchy)
            {
                Refresh();
            }
            List<GUIGetRewardAnimation.dataprefab> rewards = new List<GUIGetRewardAnimation.dataprefab>();
            // A null itemInfo parses as nothing. Each entry is [item id, count], and MiniJSON
            // gives numbers as long, hence Convert.ToInt32.
            List<object> items = Json.Deserialize(box.itemInfo ?? string.Empty) as List<object>;
            if (items != null)
            {
                foreach (object o in items)
                {
                    List<object> item = o as List<object>;
                    rennotia.DicItem dic = LocalConfigManager.Instance.GetDicItem(System.Convert.ToInt32(item[0]));
                    rewards.Add(new GUIGetRewardAnimation.dataprefab
                    {
                        dataType = GUIGetRewardAnimation.ItemType.CopyCampaignStarReward,
                        dataId = dic.itemId,
                        dataNum = System.Convert.ToInt32(item[1]),
                        dataName = LocalConfigManager.Instance.GetWordByID(dic.itemIndex),
                        dataRare = dic.rare,
                        iconName = dic.icon
                    });
                }
            }
            // Shown even when the list is empty.
            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewards);
        });
    }
}
