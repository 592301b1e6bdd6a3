/*
 * Fills one ranking row from a DicRankingBoss entry with a rank label or medal icon, the reward
 * slots, and a layout that depends on how many rewards there are. The rewards are found
 * indirectly: the entry's reward JSON names an item, and that item's rewardItem JSON lists the
 * actual [itemId, amount] pairs.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class RewardItemPrefab : MonoBehaviour {

    public UISprite rankIcon;
    public UILabel rankNumLabel;
    public Transform rewardContainer;
    public Transform rewardItem1;
    public Transform rewardItem2;
    public Transform rewardItem3;

	void Start () {
	
	}

    public void IniteData(DicRankingBoss item)
    {
        // ranking is zero-based, so ranking 4 is shown as rank 5 through the script word's format
        // string.
        string rankName = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000904,"第{0}名:"), item.ranking + 1);
        if (item.ranking > 9)
        {
            // Any ranking of 10 or more uses the participation text instead of a number.
            rankName = LocalConfigManager.Instance.GetScriptWordByID(80001120, "参与奖");
        }
        else if (item.ranking < 3)
        {
            // The top three rows clear the label and show a medal sprite instead; ranking 0 gives
            // "Icon_01".
            rankName = string.Empty;
            rankIcon.gameObject.SetActive(true);
            UIAtlasData.Instance.AssemBleAtlas(rankIcon, string.Format("Icon_0{0}", item.ranking + 1));
        }
        rankNumLabel.text = rankName;


        List<object> reward = MiniJSON.Json.Deserialize(item.reward) as List<object>;
        // Only the first entry of the reward list is used, and its first element is the item ID.
        List<object> list = reward[0] as List<object>;
        DicItem dic = LocalConfigManager.Instance.GetDicItem(int.Parse(list[0].ToString()));
        List<object> rewardList = MiniJSON.Json.Deserialize(dic.rewardItem) as List<object>;

        for (int i = 0; i < rewardList.Count; i++)
        {
            if (rewardList[i] != null)
            {
                List<object> info = rewardList[i] as List<object>;
                DicItem itemDic = LocalConfigManager.Instance.GetDicItem(int.Parse(info[0].ToString()));
                // List index i maps to the slot named r(i+1), so the container needs r1 to r3 for
                // up to three rewards.
                GameObject itemObj = rewardContainer.transform.FindChild("r" + (i + 1)).gameObject;
                GameObject PartIcon = itemObj.transform.FindChild("PartIcon").gameObject;
                PartIcon.SetActive(itemDic.typeId == (int)DepotData.ItemType.UnitParts);
                UILabel label = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
                UISprite bg = itemObj.transform.GetComponent<UISprite>();
                label.text = info[1].ToString();
                UIAtlasData.Instance.AssemBleAtlas(bg, itemDic.icon);
            }
            
        }
        // One reward moves slot 1 to x=13 and hides slots 2 and 3. Two rewards place the slots at
        // -60 and 80 and hide slot 3. Three or more keep the prefab's layout.
        if (rewardList.Count == 1)
        {
            rewardItem1.localPosition = new Vector3(13,0);
            rewardItem2.gameObject.SetActive(false);
            rewardItem3.gameObject.SetActive(false);
        }
        else if (rewardList.Count == 2)
        {
            rewardItem1.localPosition = new Vector3(-60, 0);
            rewardItem2.localPosition = new Vector3(80, 0);
            rewardItem3.gameObject.SetActive(false);
        }
    }
}
