/*
 * Fills one row of the investment reward grid from an InvestActivity.InvestRewardData and the
 * tab's InvestType. setdata sets the condition label from a config table chosen by type and puts
 * the claim button in one of three states from isCanReward and isReward. It also wires the claim
 * request, parses the reward JSON into the prefab's icon slots, and queues entries for the reward
 * animation. A successful claim raises InvestActivityRefresh, so InvestActivity refetches and
 * rebuilds the grid. awardClick reads rewardlist, so it depends on setdata having filled it first.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvestItem : MonoBehaviour 
{
    public Transform container;

    InvestType currentType = InvestType.None;
    /// <summary>
    /// rewardlist holds parsed item ids and counts in slot order and is read by awardClick;
    /// rewardList, differing only in case, holds the entries handed to the reward animation after a
    /// claim.
    /// </summary>
    List<OperateActivityContainer.chargeItem> rewardlist = new List<OperateActivityContainer.chargeItem>();
    List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();
    public enum InvestType
    {
        None,
        Individual,//个人投资
        Groups     //团购投资
    }

    public void setdata( InvestActivity.InvestRewardData itemdata, InvestType curtype)
    {
        // currentType is stored even when itemdata is null; in that case nothing else in the row
        // is set.
        currentType = curtype;
        if (itemdata == null)
        {
            return;
        }

        UILabel NoticeLabel = transform.FindChild("notice").GetComponent<UILabel>();
        // Individual rows look up DicInvestmentBuy by dayNum and show its needLevel; any other
        // type looks up DicInvestmentAll with dayNum as the step and shows its needBuy count.
        if (currentType == InvestType.Individual)
        {
            rennotia.DicInvestmentBuy iem = LocalConfigManager.Instance.GetdicInvestmentBuyByDay(itemdata.dayNum);
            NoticeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001213,"第{0}天"), iem.needLevel);
        }
        else
        {
            rennotia.DicInvestmentAll item = LocalConfigManager.Instance.GetDicInvestmentAllByStep(itemdata.dayNum);
            NoticeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001214,"购买基金人数达{0}人"), item.needBuy);
        }

        //领取
        Transform btn = transform.FindChild("Btn_lingqu");        
        // Three states: not reachable yet, claimable with the animation shown, or already claimed.
        // The first and last clear the button sprite and show the lingquStatus overlay, and the
        // last also darkens it.
        if (itemdata.itemData.isCanReward == false)
        {
            string content = LocalConfigManager.Instance.GetScriptWordByID(80000308, "未完成");
            btn.FindChild("Label").GetComponent<UILabel>().text = content;

            btn.GetComponent<UISprite>().spriteName = string.Empty;
            btn.FindChild("lingquStatus").gameObject.SetActive(true);
        }
        else if (itemdata.itemData.isCanReward == true && itemdata.itemData.isReward == false)
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            btn.FindChild("Anim").gameObject.SetActive(true);
        }
        else
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");

            btn.GetComponent<UISprite>().spriteName = string.Empty;
            btn.FindChild("lingquStatus").gameObject.SetActive(true);
            btn.FindChild("lingquStatus").GetComponent<UISprite>().color = UnityEngine.Color.black;
        }

        // Runs only after a Success reply. It notifies the panel to refetch, switches this button
        // to the claimed look at once, and opens the reward animation if any entries were queued.
        System.Action refresh = new System.Action(delegate()
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.InvestActivityRefresh);
            btn.FindChild("Anim").gameObject.SetActive(false);
            btn.GetComponent<UISprite>().spriteName = string.Empty;
            btn.FindChild("lingquStatus").gameObject.SetActive(true);
            btn.FindChild("lingquStatus").GetComponent<UISprite>().color = UnityEngine.Color.black;
            if (rewardList.Count > 0)
            {
                GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList); 
            }
        });
        btn.GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            // These checks read itemdata as captured when setdata ran, so they reflect the last
            // fetched state.
            if (itemdata.itemData.isCanReward == false)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000311, "未完成活动条件!"), UIUtil.Color32Define.Green);
                return;
            }
            if (itemdata.itemData.isCanReward == true && itemdata.itemData.isReward == true)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307,"已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
                return;
            }

            // The request is chosen by currentType and keyed by dayNum; any type other than
            // Individual sends the group claim.
            if (currentType == InvestType.Individual)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Investment_reward_buy_info(itemdata.dayNum, delegate(Packet p)
                {
                    var info = p.data as rennotia.Investment_Reward_Buy_Res;
                    GUIRadar.Instance.Hide();
                    if (info.errorCode == (int)rennotia.GameErrorCode.Success)
                    {
                        refresh();
                    }
                });
            }
            else
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Investment_reward_all(itemdata.dayNum, delegate(Packet p)
                {
                    var info = p.data as rennotia.Investment_Reward_All_Res;
                    GUIRadar.Instance.Hide();
                    if (info.errorCode == (int)rennotia.GameErrorCode.Success)
                    {
                        refresh();
                    }
                });
            }
        };


        //给奖励
        List<object> items = new List<object>();
        // items is a JSON array of [itemId, count] pairs; for example "[[1001,5],[1002,2]]" yields
        // two entries. A null or empty string leaves the list empty.
        if (itemdata.itemData.items != null && itemdata.itemData.items != string.Empty)
        {
            items = MiniJSON.Json.Deserialize(itemdata.itemData.items) as List<object>;
        }
        
        // Replaced on every setdata call, so awardClick indexes only this row's rewards.
        rewardlist = new List<OperateActivityContainer.chargeItem>();
        foreach (var dt in items)
        {
            List<object> data = dt as List<object>;
            OperateActivityContainer.chargeItem temitem = new OperateActivityContainer.chargeItem();
            temitem.itemId = System.Convert.ToInt32(data[0]);
            temitem.num = System.Convert.ToInt32(data[1]);
            rewardlist.Add(temitem);
        }
        // A positive diamond amount becomes one more entry appended after the parsed items, so it
        // takes the next slot.
        if (itemdata.itemData.diamond > 0)
        {
            OperateActivityContainer.chargeItem diada = new OperateActivityContainer.chargeItem();
            diada.itemId = (int)rennotia.GameResource.RESOURCE_DIAMOND_IN_APP;
            diada.num = itemdata.itemData.diamond;
            rewardlist.Add(diada);
        }


        // Entry i goes to child copyawarditem_(i+1); an entry without a matching child or config
        // item is skipped, and that slot stays as the prefab had it.
        for (int i = 0; i < rewardlist.Count; i++)
        {
            Transform tr = transform.FindChild("copyawarditem_" + (i + 1));
            rennotia.DicItem tm = LocalConfigManager.Instance.GetDicItem(rewardlist[i].itemId);
            if (tr != null && tm != null)
            {
                tr.gameObject.SetActive(true);
                UISprite iconsprite = transform.FindChild("copyawarditem_" + (i + 1)).GetComponent<UISprite>();
                string tmpname = tm.icon + string.Empty;
                UIAtlasData.Instance.AssemBleAtlas(iconsprite, tmpname);
                Transform awarditem = transform.FindChild("copyawarditem_" + (i + 1));
                awarditem.gameObject.SetActive(true);

                awarditem.FindChild("Sprite").GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(LocalConfigManager.Instance.GetDicItem(rewardlist[i].itemId).rare) + string.Empty;
                // Items of the buff type get an hours suffix after the count, and the same buff
                // flag is passed into the animation entry.
                awarditem.FindChild("num").GetComponent<UILabel>().text = rewardlist[i].num + string.Empty + (tm.typeId == (int)(rennotia.ItemType.ITEM_TYPE_BUFF) ? LocalConfigManager.Instance.GetScriptWordByID(80000300, "小时") : string.Empty);
                rewardList.Add(addAllReward(rewardlist[i].num, LocalConfigManager.Instance.GetWordByID(tm.itemIndex), tmpname, tm.typeId == (int)rennotia.ItemType.ITEM_TYPE_BUFF ? true : false, tm.itemId));
                awarditem.GetComponent<UIEventListener>().onClick = awardClick;
            }
        }
    }


    /// <summary>
    /// Builds one animation entry tagged with the InvestType kind, carrying count, localized name,
    /// icon name and item id.
    /// </summary>
    GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, bool isbuff, int iid)
    {
        GUIGetRewardAnimation.dataprefab tmprewarditem = new GUIGetRewardAnimation.dataprefab();
        tmprewarditem.dataType = GUIGetRewardAnimation.ItemType.InvestType;
        tmprewarditem.dataNum = num;
        tmprewarditem.iconName = iconName;
        tmprewarditem.dataName = name;
        tmprewarditem.isbuff = isbuff;
        tmprewarditem.dataId = iid;
        return tmprewarditem;
    }

    void awardClick(GameObject go)
    {
        // The slot index comes from the final character of the clicked object's name minus one:
        // copyawarditem_3 gives index 2 into rewardlist.
        int temp = int.Parse(go.name.Substring(go.name.Length - 1, 1)) - 1;
        int tempid = rewardlist[temp].itemId;
        rennotia.DicItem data = LocalConfigManager.Instance.GetDicItem(tempid);
        // Items with typeId 23 or 20 open GUIBattleUniteEliteTips by id; all others open the
        // generic tips window at the slot's position with the reward count.
        if (data != null && (data.typeId == 23 || data.typeId == 20))
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(data.itemId);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, (gui) =>
                {
                    gui.DisplaySpecialTipsItem(data, go.transform.position, rewardlist[temp].num);
                });
        }
    }
}
