/*
 * Fills one row of a recharge-reward panel and handles claiming its reward. setdata is the only
 * public entry point. It writes the notice text for the panel type and sets the claim button's
 * label and tint from the item's state. It then installs a click handler that sends the claim
 * request and finally parses the item's JSON reward list into numbered award slots. The parsed
 * pairs are kept in data for awardClick, which opens a tips window for a clicked slot, and in
 * rewardList, which the claim handler passes to the reward animation after a successful claim.
 * After a claim, the owning container refreshes its list and may be told to switch to another
 * activity.
 */
using rennotia;
using System;
using System.Collections.Generic;
using MiniJSON;

public class ContinuePrefab : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Must carry an OperateActivityContainer component, because the claim handler calls its
    /// refresh methods through GetComponent after a successful claim.
    /// </summary>
    public UnityEngine.Transform container;
    /// <summary>
    /// The reward pairs parsed from the current item's giftInfo; awardClick indexes it by slot
    /// number, so its order must match the copyawarditem_N slots.
    /// </summary>
    private List<OperateActivityContainer.chargeItem> data = new List<OperateActivityContainer.chargeItem>();
    /// <summary>
    /// Rewards for the filled slots, only appended to in setdata and handed to
    /// GUIGetRewardAnimation when a claim succeeds.
    /// </summary>
    private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();
    /// <summary>
    /// The work runs in a fixed order: notice text, button state, click handler, then reward slots.
    /// The handler reads rewardList only when clicked, so the slots filled at the end are already
    /// in place by then. A null itemdata leaves the row untouched.
    /// </summary>
    public void setdata(OperateActivityContainer.chargeItem itemdata, OperateActivityContainer.clickBtnType type)
    {
        if (itemdata == null)
            return;
        // Only these three panel types set the notice; any other type leaves the label as the
        // prefab had it.
        if (type == OperateActivityContainer.clickBtnType.continuerecharge)
        {
            // For consecutive recharge the notice shows the step's day. The date's "-" is replaced
            // with the localized month word and a day word is appended, for example "3-15" becomes
            // "3月15日".
            string a = HelpUtil.JsTime2CSharpWithoutYear(itemdata.giftTime);
            a = a.Replace("-", LocalConfigManager.Instance.GetScriptWordByID(80001399, "月")) + LocalConfigManager.Instance.GetScriptWordByID(80001400, "日");
            (transform.FindChild("notice")).GetComponent<UILabel>().text = a;
        }
        else if (type == OperateActivityContainer.clickBtnType.totalrecharge)
        {
            (transform.FindChild("notice")).GetComponent<UILabel>().text = String.Format(
                LocalConfigManager.Instance.GetScriptWordByID(80001401, "累计充值达到{0}钻石即可领取"),
                GameDataManager.Instance.vipData.accumulGift[itemdata.itemId - 1].accumulCharge);
        }
        else if (type == OperateActivityContainer.clickBtnType.totalrechargeTime)
        {
            (transform.FindChild("notice")).GetComponent<UILabel>().text = String.Format(
                LocalConfigManager.Instance.GetScriptWordByID(80001401, "累计充值达到{0}钻石即可领取"),
                GameDataManager.Instance.vipData.accumulTimeGift[itemdata.itemId - 1].accumulCharge);
        }

        // Every branch below and the click handler assume this child, with Label, Anim and
        // UISprite parts, exists.
        UnityEngine.Transform btn = transform.FindChild("Btn_lingqu");
        if (itemdata.type == OperateActivityContainer.giftType.NoFinish)
        {
            // Default label for an unmet condition; only consecutive recharge can swap it for the
            // expired text.
            string flag = LocalConfigManager.Instance.GetScriptWordByID(80000308, "未完成");
            // A consecutive-recharge day is marked expired once more than 86400000 ms (24 hours)
            // have passed since its giftTime; other types only ever show "not finished".
            if (type == OperateActivityContainer.clickBtnType.continuerecharge
                && HelpUtil.GetCurrentMillis_Java() - 86400000L > itemdata.giftTime)
            {
                flag = LocalConfigManager.Instance.GetScriptWordByID(80000315, "已过期");
            }
            btn.FindChild("Label").GetComponent<UILabel>().text = flag;
            // The black tint is what marks the button as not claimable, both here and in the
            // claimed branch.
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
        // The lambda captures itemdata and type, so it checks the state that the item had when
        // setdata ran. State changes show only after the container rebuilds the rows.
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
            // The pay type defaults to ACCUMUL, which covers totalrecharge; the other two
            // panel types override it.
            PayTypeEnum type_ = PayTypeEnum.ACCUMUL;
            if (type == OperateActivityContainer.clickBtnType.continuerecharge)
            {
                type_ = PayTypeEnum.CONTINUE;
            }
            else if (type == OperateActivityContainer.clickBtnType.totalrechargeTime)
            {
                type_ = PayTypeEnum.ACCUMULTIME;
            }
            btn.FindChild("Anim").gameObject.SetActive(false);
            btn.GetComponent<UISprite>().color = UnityEngine.Color.black;
            // The button is greyed before the request goes out and stays grey if the server
            // reports failure.
            NetSender.Instance.Pay_gift_get_req(type_, itemdata.itemId, (p) =>
            {
                Pay_Gift_Get_Res c = (Pay_Gift_Get_Res)p.data;
                // 10000 is the success code checked for this response; any other code shows no
                // message and runs no refresh.
                if (c.errorCode == 10000)
                {
                    GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);
                    // Each panel type refreshes its own list and checks its own config/player
                    // pair. Only consecutive recharge also refreshes buffs and army supply.
                    if (type == OperateActivityContainer.clickBtnType.continuerecharge)
                    {
                        // The animation is opened before the container refresh, with the rewards
                        // collected when the row was built.
                        if (rewardList.Count > 0)
                        {
                            //为了能看到奖励，立即弹出动画框
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                        }
                        container.GetComponent<OperateActivityContainer>().refreshcontinuerecharge();
                        NetSender.Instance.Battle_Buff_List(null);
                        ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);

                        // The all-claimed check runs only when the player list has one entry per
                        // configured step. For example, 5 steps configured and 5 player entries
                        // all isGifted sends code 3. With 4 entries the check is skipped even if
                        // all 4 are gifted.
                        if (GameDataManager.Instance.vipData.continueGift.Count == GameDataManager.Instance.vipData.playerGift_continue.Count)
                        {
                            bool hasgotall = true;
                            foreach (var item in GameDataManager.Instance.vipData.playerGift_continue)
                            {
                                if (!item.isGifted)
                                {
                                    hasgotall = false;
                                    break;
                                }
                            }
                            if (hasgotall)
                            {
                                // The codes passed when leaving are 3 for consecutive, 7 for
                                // cumulative and 6 for time-limited cumulative recharge.
                                ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 3);
                            }
                        }
                    }
                    else if (type == OperateActivityContainer.clickBtnType.totalrecharge)
                    {
                        if (rewardList.Count > 0)
                        {
                            //为了能看到奖励，立即弹出动画框
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                        }
                        container.GetComponent<OperateActivityContainer>().refreshtotalrecharge();

                        // Same check as above, but comparing the cumulative config list with the
                        // player's account list.
                        if (GameDataManager.Instance.vipData.accumulGift.Count == GameDataManager.Instance.vipData.playerGift_account.Count)
                        {
                            bool hasgotall = true;
                            foreach (var item in GameDataManager.Instance.vipData.playerGift_account)
                            {
                                if (!item.isGifted)
                                {
                                    hasgotall = false;
                                    break;
                                }
                            }
                            if (hasgotall)
                            {
                                ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 7);
                            }
                        }
                    }
                    else
                    {
                        if (rewardList.Count > 0)
                        {
                            //为了能看到奖励，立即弹出动画框
                            GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                        }
                        container.GetComponent<OperateActivityContainer>().refreshLimittotalrecharge();

                        // Same check for the time-limited cumulative lists, used for every type
                        // that is neither consecutive nor total recharge.
                        if (GameDataManager.Instance.vipData.accumulTimeGift.Count == GameDataManager.Instance.vipData.playerGift_accountLimit.Count)
                        {
                            bool hasgotall = true;
                            foreach (var item in GameDataManager.Instance.vipData.playerGift_accountLimit)
                            {
                                if (!item.isGifted)
                                {
                                    hasgotall = false;
                                    break;
                                }
                            }
                            if (hasgotall)
                            {
                                ObserverManager.Instance.Notify(ObserverManager.EType.HideAndSkipeToOtherActivity, 6);
                            }
                        }
                    }
                }
                return;
            });
        });
        // Starts empty so that an item with null or empty giftInfo fills no slots.
        List<object> wp = new List<object>();
        if (itemdata.giftInfo != null && itemdata.giftInfo != string.Empty)
        {
            wp = Json.Deserialize(itemdata.giftInfo) as List<object>;
        }
        // Reset on each call so awardClick never sees pairs from a previous item.
        data = new List<OperateActivityContainer.chargeItem>();
        // Each element must itself be a JSON array; otherwise the cast throws.
        foreach (List<object> item in wp)
        {
            OperateActivityContainer.chargeItem temp = new OperateActivityContainer.chargeItem();
            // Each inner array is read as [itemId, count], so "[[1001,5],[1002,1]]" gives two
            // entries: id 1001 with count 5 and id 1002 with count 1.
            temp.itemId = Convert.ToInt32(item[0]);
            temp.num = Convert.ToInt32(item[1]);
            data.Add(temp);
        }

        for (int i = 0; i < data.Count; i++)
        {
            // Slot names are 1-based: data[0] goes to copyawarditem_1. If the prefab has fewer
            // slots than data has entries, the extra entries find no slot and are skipped.
            UnityEngine.Transform leitemGO = transform.FindChild("copyawarditem_" + (i + 1));
            DicItem itemData = LocalConfigManager.Instance.GetDicItem(data[i].itemId);



            // Slots with no config entry are skipped, so rewardList can hold fewer items than
            // data.
            if (leitemGO != null && itemData != null)
            {
                leitemGO.gameObject.SetActive(true);
                UISprite leicon = leitemGO.GetComponent<UISprite>();
                // The icon name is built once and reused for both the slot sprite and the reward
                // animation entry.
                string ww = itemData.icon + string.Empty;
                UIAtlasData.Instance.AssemBleAtlas(leicon, ww);

                UnityEngine.Transform item = transform.FindChild("copyawarditem_" + (i + 1));
                item.gameObject.SetActive(true);
                // The background sprite is chosen from the item's rarity through
                // PartsData.GetItemBGName.
                item.FindChild("Sprite").GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(LocalConfigManager.Instance.GetDicItem(data[i].itemId).rare) + string.Empty;
                // Type 7 items are durations: the count is shown with an hours suffix and flagged
                // as a buff in the reward animation.
                item.FindChild("num").GetComponent<UILabel>().text = data[i].num + string.Empty + (itemData.typeId == 7 ? LocalConfigManager.Instance.GetScriptWordByID(80000300, "小时") : string.Empty);
                // The display name comes from the word table by itemIndex. The buff flag is true
                // exactly when typeId is 7.
                rewardList.Add(addAllReward(data[i].num, LocalConfigManager.Instance.GetWordByID(itemData.itemIndex), ww, itemData.typeId == 7 ? true : false, itemData.itemId));
                // The isparts marker is shown only for type 20 items.
                item.FindChild("isparts").gameObject.SetActive(itemData.typeId == 20);
                item.GetComponent<UIEventListener>().onClick = awardClick;
            }
        }
    }

    private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, bool isbuff, int iid)
    {
        // Every entry built here is tagged as ItemType.Cointinue, whatever panel type the row
        // belongs to.
        return new GUIGetRewardAnimation.dataprefab()
        {
            dataType = GUIGetRewardAnimation.ItemType.Cointinue,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            isbuff = isbuff,
            dataId = iid,
        };
    }

    private void awardClick(UnityEngine.GameObject go)
    {
        // Maps "copyawarditem_N" to data[N-1] using only the last digit, so slots stop at 9.
        int temp = int.Parse(go.name.Substring(go.name.Length - 1, 1)) - 1;
        // The slot index maps straight into data, which setdata filled in the same order as the
        // slots.
        int itemId = data[temp].itemId;
        DicItem itemData = LocalConfigManager.Instance.GetDicItem(itemId);
        // Types 23 and 20 open the elite tips window; all other items use the generic tips window.
        if (itemData != null && (itemData.typeId == 23 || itemData.typeId == 20))
        {
            // Only the item id is passed to the elite tips window; the count is not shown there.
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(itemData.itemId);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, g =>
            {
                // The tips window is placed at the clicked slot's world position and shows the
                // count from the same data entry.
                g.DisplaySpecialTipsItem(itemData, go.transform.position, data[temp].num);
            });
        }
    }
}
