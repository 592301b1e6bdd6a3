/*
 * Builds one consumption-reward row and handles claiming its reward. setdata writes the threshold
 * notice and sets the claim button's text and colour from the item's gift state. It then attaches
 * a click handler that sends a claim request, and parses the item's giftInfo JSON into reward
 * pairs shown in numbered copyawarditem_N slots. The rewardList filled at the end of setdata is
 * read later, inside the claim reply, to play the reward animation. awardClick maps a clicked
 * slot's name back to its entry in data to show a tip.
 */
using rennotia;
using System;
using System.Collections.Generic;
using MiniJSON;

public class ConsumeElement : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform container;
    /// <summary>
    /// Reward pairs parsed from giftInfo; entry i belongs to slot copyawarditem_(i+1), and
    /// awardClick relies on that index match.
    /// </summary>
    private List<OperateActivityContainer.chargeItem> data = new List<OperateActivityContainer.chargeItem>();
    /// <summary>
    /// Rebuilt on each setdata call from the slots that exist, and read by the claim reply
    /// callback.
    /// </summary>
    private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();
    public void setdata(OperateActivityContainer.chargeItem itemdata, OperateActivityContainer.clickBtnType type)
    {
        // A null item returns before any label or handler is touched, so the row keeps whatever it
        // showed before.
        if (itemdata == null)
            return;
        (transform.FindChild("notice")).GetComponent<UILabel>().text = String.Format(LocalConfigManager.Instance.GetScriptWordByID(80001398, "累计消费达到{0}钻石即可领取"),
            itemdata.accumulCharge);
        UnityEngine.Transform btn = transform.FindChild("Btn_lingqu");
        // Only NoFinish and HaveFinish are tested; the final else covers HaveGet and any other
        // state.
        if (itemdata.type == OperateActivityContainer.giftType.NoFinish)
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000308, "未完成");
            btn.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        else if (itemdata.type == OperateActivityContainer.giftType.HaveFinish)
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
            btn.FindChild("Anim").gameObject.SetActive(false);
        }
        else
        {
            btn.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
            btn.GetComponent<UISprite>().color = UnityEngine.Color.black;
        }
        // The handler captures itemdata and tests its type when clicked, not when setdata ran, so
        // later changes to that object affect the outcome.
        btn.GetComponent<UIEventListener>().onClick = (go =>
        {
            if (itemdata.type == OperateActivityContainer.giftType.NoFinish)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000311, "未完成活动条件!"), UIUtil.Color32Define.Green);
                return;
            }
            if (itemdata.type == OperateActivityContainer.giftType.HaveGet)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
                return;
            }

            // The button is dimmed before the server replies, so it looks claimed during the
            // request.
            btn.FindChild("Anim").gameObject.SetActive(false);
            btn.GetComponent<UISprite>().color = UnityEngine.Color.black;
            NetSender.Instance.Consume_gift_get_req(itemdata.itemId, (p) =>
            {
                Consume_Gift_Get_Res c = (Consume_Gift_Get_Res)p.data;
                // Only error code 10000 leads to the follow-up steps; any other code leaves the UI
                // as it is.
                if (c.errorCode == 10000)
                {
                    // The list is empty when no copyawarditem slot matched a reward, and then no
                    // animation window opens.
                    if (rewardList.Count > 0)
                    {
                        //为了能看到奖励，立即弹出动画框
                        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                    }
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
                    container.GetComponent<OperateActivityContainer>().refreshconsume();
                    NetSender.Instance.Battle_Buff_List(null);
                    ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);

                    // The all-claimed notification needs equal list sizes and every entry gifted;
                    // for example 3 config gifts with 3 gifted player records notify with 13,
                    // while 3 against 2 skip the check.
                    if (GameDataManager.Instance.vipData.consumeGift.Count == GameDataManager.Instance.vipData.playerGift_consume.Count)
                    {
                        bool hasgotall = true;
                        foreach (var item in GameDataManager.Instance.vipData.playerGift_consume)
                        {
                            if (!item.isGifted)
                            {
                                hasgotall = false;
                                break;
                            }
                        }
                        if (hasgotall)
                        {
                            ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 13);
                        }
                    }
                }
            });
        });
        List<object> giftDetail = new List<object>();
        // A null or empty giftInfo leaves giftDetail empty, so no reward slots are filled.
        // Otherwise each element must be a list whose [0] is an item id and [1] is a count, for
        // example [[1001,5]].
        if (itemdata.giftInfo != null && itemdata.giftInfo != string.Empty)
        {
            giftDetail = Json.Deserialize(itemdata.giftInfo) as List<object>;
        }
        data = new List<OperateActivityContainer.chargeItem>();
        foreach (List<object> item in giftDetail)
        {
            OperateActivityContainer.chargeItem temp = new OperateActivityContainer.chargeItem();
            // Convert.ToInt32 accepts whatever boxed numeric type the JSON parser produced.
            temp.itemId = Convert.ToInt32(item[0]);
            temp.num = Convert.ToInt32(item[1]);
            data.Add(temp);
        }

        rewardList = new List<GUIGetRewardAnimation.dataprefab>();
        // Missing slots are skipped: data keeps every pair, but rewardList gets only the rewards
        // that are shown.
        for (int i = 0; i < data.Count; i++)
        {
            if (transform.FindChild("copyawarditem_" + (i + 1)) != null)
            {
                var dataItem = data[i];
                var itemInfo = LocalConfigManager.Instance.GetDicItem(dataItem.itemId);
                UnityEngine.GameObject item = transform.FindChild("copyawarditem_" + (i + 1)).gameObject;
                item.SetActive(true);
                UISprite pic = item.GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(pic, itemInfo.icon + string.Empty);

                item.transform.FindChild("Sprite").GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(itemInfo.rare) + string.Empty;
                item.transform.FindChild("num").GetComponent<UILabel>().text = dataItem.num + string.Empty;
                // Type id 20 turns on the isparts marker; awardClick checks the same id to pick
                // the tip window.
                item.transform.FindChild("isparts").gameObject.SetActive(itemInfo.typeId == 20);
                rewardList.Add(addAllReward(dataItem.num, LocalConfigManager.Instance.GetWordByID(itemInfo.itemIndex), itemInfo.icon + string.Empty, itemInfo.itemId));
                item.GetComponent<UIEventListener>().onClick = awardClick;
            }
        }
    }

    /// <summary>
    /// Wraps one reward as an animation entry tagged CountConsume.
    /// </summary>
    private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid)
    {
        return new GUIGetRewardAnimation.dataprefab()
        {
            dataType = GUIGetRewardAnimation.ItemType.CountConsume,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            dataId = iid,
        };
    }

    private void awardClick(UnityEngine.GameObject go)
    {

        // The last character of the slot name gives the index, so "copyawarditem_2" yields 2 - 1 =
        // 1 and reads data[1].
        int temp = int.Parse(go.name.Substring(go.name.Length - 1, 1)) - 1;

        int itemId = data[temp].itemId;
        DicItem itemData = LocalConfigManager.Instance.GetDicItem(itemId);
        // A null itemData falls into the else branch, which opens the generic tip at the slot's
        // position with that reward's count.
        if (itemData != null && itemData.typeId == 20)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(itemData.itemId);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, g =>
            {
                g.DisplaySpecialTipsItem(itemData, go.transform.position, data[temp].num);
            });
        }
    }
}
