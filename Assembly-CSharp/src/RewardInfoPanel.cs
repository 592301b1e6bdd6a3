/*
 * Fills a reward panel in two parts. Three fixed containers each show up to three rewards read
 * from a set item's JSON, and a scrolling grid gets one row per boss ranking config entry. Start
 * builds both parts once through setRankInfo, then points both the close and confirm buttons at
 * the same handler, which hides the panel through setVisible.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class RewardInfoPanel : MonoBehaviour {

    public UIGrid grid;
    public GameObject itemPrefab;
    public UIEventListener closeBtn;
    public UIEventListener confirmBtn;
    public Transform FirstBlood;
    public Transform viceGun;
    public Transform mainGun;

	// Use this for initialization
	void Start () {
        setRankInfo();
        closeBtn.onClick = CloseHander;
        confirmBtn.onClick = CloseHander;
        // Start runs when the boss war window first shows the panel (its Awake hid it), so the
        // panel stays shown; the list is not rebuilt when shown again.
	}
    private void CloseHander(GameObject go)
    {
        setVisible(false);
    }

    private void setRankInfo()
    {
        // Each container reads its rewards from the rewardItem field of a fixed item ID, not from
        // the ranking table.
        setRewardInfo(FirstBlood, 320130075);
        setRewardInfo(viceGun, 320130076);
        setRewardInfo(mainGun, 320130077);


        // Old rows are cleared first, so calling this again does not stack duplicate rows in the
        // grid.
        HelpUtil.ClearChild(grid.transform);
        DicRankingBoss[] dic = LocalConfigManager.Instance.GetdicRankingBoss();
        foreach (DicRankingBoss item in dic)
        {
            GameObject item1 = Instantiate(itemPrefab) as GameObject;
            // Scale and position are reset after parenting so the grid alone places each row;
            // Reposition runs once after all rows exist.
            item1.transform.parent = grid.transform;
            item1.transform.localScale = Vector3.one;
            item1.transform.localPosition = Vector3.zero;
            item1.GetComponent<RewardItemPrefab>().IniteData(item);
        }
        grid.Reposition();

        // The grid's parent must carry a UIScrollView; ResetPosition moves the view back to the
        // start after the content changes.
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }


    private void setRewardInfo(Transform container, int itenId)
    {
        DicItem dic = LocalConfigManager.Instance.GetDicItem(itenId);
        // rewardItem is a JSON array of [itemId, amount] pairs; for example [[1001,5]] shows item
        // 1001's icon with the label "5".
        List<object> list = MiniJSON.Json.Deserialize(dic.rewardItem) as List<object>;
        // Each container must have children item0 to item2. A slot is hidden when the list is
        // short or its entry is null, so with two entries item2 is hidden, and nothing here shows
        // it again.
        for (int i = 0; i < 3; i++)
        {
            GameObject itemObj = container.transform.FindChild("item"+i).gameObject;
            if (i < list.Count && list[i] != null)
            {
                List<object> info = list[i] as List<object>;
                DicItem itemDic = LocalConfigManager.Instance.GetDicItem(int.Parse(info[0].ToString()));
                GameObject PartIcon = itemObj.transform.FindChild("PartIcon").gameObject;
                // The part marker is shown only for unit-part items.
                PartIcon.SetActive(itemDic.typeId == (int)DepotData.ItemType.UnitParts);
                UISprite bg = itemObj.transform.GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(bg, itemDic.icon);
                UILabel label = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
                label.text = info[1].ToString();
            }
            else
            {
                itemObj.SetActive(false);
            }
            
            
        }
        
        
    }

    public void setVisible(bool isShow)
    {
        gameObject.SetActive(isShow);
    }

}
