/*
 * Shows the detail panel for one mail. Initialize picks the system or player layout and fills the
 * subject, sender and time. It rebuilds the reward grid from the attachment JSON and rebinds every
 * child click listener to closures over the mail passed in. While parsing, it fills rewardList,
 * tmpListRewardUnit and the per-resource counters, which the ButtonOK handler and getReward read
 * later, so Initialize must run before any button is pressed. getReward claims the attachment on
 * the server, then refreshes the mail list and player data, notifies observers, plays the reward
 * animation and registers granted units. Hide clears the grid, stops the delayed scroll reset and
 * deactivates the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using MiniJSON;
using static UIUtil;

/// <summary>
/// 邮件详情
/// </summary>
public class MailContent : MonoBehaviour
{
    /// <summary>
    /// The server errorCode that both the blacklist callback and the claim callback treat as
    /// success; any other code skips their success branch.
    /// </summary>
    private const int SuccessCode = 10000;      // 请求成功
    /// <summary>
    /// Units with this campID are shown in addition to units of the player's own camp; units of any
    /// other camp are left out of the grid and the reward lists.
    /// </summary>
    private const int PublicCampId = 4;         // 公共阵营

    /// <summary>
    /// The scroll view and grid that hold the reward icons; each reward adds one clone of mailItem
    /// under ugrid.
    /// </summary>
    public UIScrollView scroll;
    public UIGrid ugrid;

    public GameObject sysmail;
    public GameObject playermail;

    public GameObject mailItem;

    public UILabel themeLabel;
    public UILabel sendplayerLabel;
    public UILabel timeLabel;

    /// <summary>
    /// Reset to 0 on each Initialize and set only by a "diamond" attachment key; unlike the four
    /// counters below, it is not passed to the storage check before claiming.
    /// </summary>
    public int diamonNum = 0;
    public UILabel BtnRejectLabel; // 屏蔽按钮字样

    /// <summary>
    /// Battle units granted by this mail; each entry's health field is overwritten with the granted
    /// count, which getReward passes back to ArmyData.
    /// </summary>
    private List<DicBattleUnit> tmpListRewardUnit = new List<DicBattleUnit>();
    /// <summary>
    /// These four counters go to IsShowResourceRunOutStorage before claiming; a counter stays 0
    /// when the attachment has no matching key or its amount is below 1.
    /// </summary>
    private int goldNum = 0;               // 金币
    private int oilNum = 0;                // 石油
    private int stoneNum = 0;              // 石材
    private int ironNum = 0;               // 钢材

    //建筑完成加速
    private static Dictionary<string, int> cbw;

    //奖励数组
    private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();

    void Awake()
    {

    }

    /// <summary>
    /// Rebuilds all panel state for one mail. mt picks the layout: any value other than SYSTEM
    /// takes the player branch for labels, but playermail is made visible only for PLAYER.
    /// </summary>
    public void Initialize(rennotia.Mail_Get_Content_Res data, MailTypeEnum mt)
    {
        sysmail.SetActive(mt == MailTypeEnum.SYSTEM);
        playermail.SetActive(mt == MailTypeEnum.PLAYER);

        UILabel contentLabel = null;
        UIGrid contentGrid = null;
        if (mt == MailTypeEnum.SYSTEM)
        {
            // The body label sits inside the content grid, so the contentGrid.Reposition call
            // after the text is set lays out the body.
            contentGrid = sysmail.transform.FindChild("contentContainer/Grid").GetComponent<UIGrid>();
            contentLabel = contentGrid.transform.FindChild("Label").GetComponent<UILabel>();
            themeLabel.color = Color.yellow;

            sendplayerLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001242, "系统邮件");
        }
        else
        {
            contentGrid = playermail.transform.FindChild("contentContainer/Grid").GetComponent<UIGrid>();
            contentLabel = contentGrid.transform.FindChild("Label").GetComponent<UILabel>();
            sendplayerLabel.text = data.senderRoleName;
            // The reject button text reflects the blacklist state when the mail opens; the
            // blacklist callbacks below flip it again after a change.
            if (!SocialData.Instance.IsAtMyBlackList(data.senderRoleName))
            {
                // 不在我的黑名单 -》 屏蔽此玩家
                BtnRejectLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001418, "屏蔽此玩家");
            }
            else
            {
                // 在我的黑名单 -》 解除屏蔽
                BtnRejectLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001419, "解除屏蔽");
            }
        }

        themeLabel.text = data.subject;

        timeLabel.text = data.sendTime;
        // The counters are reset so amounts from the previously opened mail cannot reach the
        // storage check for this one.
        diamonNum = 0;
        goldNum = 0;
        oilNum = 0;
        stoneNum = 0;
        ironNum = 0;

        tmpListRewardUnit.Clear();
        int len = ugrid.transform.childCount;
        // Walks backwards because each child is detached first. Detaching removes it from
        // childCount at once, while Destroy only takes effect at the end of the frame. Without the
        // detach, the childCount < 4 check further down would also count the old icons.
        for (int i = len - 1; i >= 0; i--)
        {
            GameObject obj = ugrid.transform.GetChild(i).gameObject;
            obj.transform.parent = null;
            UnityEngine.Object.Destroy(obj);
        }
        // Cancels a delayed scroll reset still pending from an earlier open, so it cannot fire
        // while this mail is being laid out.
        StopCoroutine("LaterToshowContent");
        scroll.contentPivot = UIWidget.Pivot.TopLeft;
        ugrid.Reposition();
        scroll.ResetPosition();

        // Assigning onClick, rather than adding a handler, replaces the closures from the previous
        // mail, so each button acts on the current data. Handlers are chosen by the clicked
        // GameObject's name.
        foreach (UIEventListener lis in this.GetComponentsInChildren<UIEventListener>())
        {
            lis.onClick = (go) =>
            {
                if (go.name == "ButtonOK")
                {
                    // With an attachment, the claim goes through the storage check first. If the
                    // check returns false, getReward runs at once. Otherwise getReward is reached
                    // only through the callback handed to it. Without an attachment, OK just
                    // closes the panel.
                    if (!string.IsNullOrEmpty(data.attachment))
                    {
                        if (!PlayerData.Instance.IsShowResourceRunOutStorage(goldNum, ironNum, oilNum, stoneNum, () => { getReward(data); }))
                        {
                            getReward(data);
                        }
                    }
                    else
                    {
                        Hide();
                    }
                }
                else if (go.name == "BtnReturn")
                {
                    Hide();
                }
                else if (go.name == "ButtonReceive")        // 回复
                {
                    // Reply opens the write-mail window addressed by sender name only, then closes
                    // this panel.
                    GUIWriteMail.NeedMailData nmd = new GUIWriteMail.NeedMailData();
                    nmd.roleId = 0;   // 收件人ID 0 表示未知
                    nmd.roleName = data.senderRoleName;
                    GUIManager.Instance.ShowWindowAsync<GUIWriteMail>(nmd);
                    Hide();
                }
                else if (go.name == "ButtonReject")         // 屏蔽
                {
                    // 不在我的黑名单
                    if (!SocialData.Instance.IsAtMyBlackList(data.senderRoleName))
                    {
                        // Adding to the blacklist needs a confirmation. The loading radar is shown
                        // until the server answers and is hidden whatever the errorCode. The
                        // button label switches to "unblock" only on success.
                        string title = LocalConfigManager.Instance.GetScriptWordByID(80001478, "黑名单");
                        string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001302, "是否将玩家{0}加入黑名单？"), data.senderRoleName);
                        GUIConfirm.Confirm(title, content, () =>
                        {
                            // 加Loading界面
                            GUIRadar.Instance.Show();
                            // 发送加入黑名单数据同步请求
                            NetSender.Instance.Add_blacklist_req(data.senderRoleName, (Packet p) => {
                                Add_Blacklist_Res res = p.data as Add_Blacklist_Res;
                                if (res.errorCode == SuccessCode)
                                {
                                    GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001303, "成功将{0}加入黑名单！"), data.senderRoleName), Color32Define.Green);
                                    
                                    BtnRejectLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001419, "解除屏蔽");
                                }
                                GUIRadar.Instance.Hide();
                            });
                        });
                    }
                    else
                    {
                        // Unblocking goes through SocialData, and the label is restored only in
                        // its completion callback.
                        SocialData.Instance.RemoveBlackList(data.senderRoleName, () =>
                        {
                            BtnRejectLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001418, "屏蔽此玩家");
                        });
                    }
                }
                else if (go.name == "MailContent")          //点击空白处
                {
                    Hide();
                }
            };
        }

        // The panel's Title label shows the subject too, alongside themeLabel.
        UILabel titleText = transform.FindChild("Title").GetComponent<UILabel>();
        titleText.text = data.subject;
        contentLabel.text = data.content;

        contentGrid.Reposition();

        //清除上次的信息
        Transform trans = transform.FindChild("Item");
        // Deactivates every child of the "Item" node.
        for (int i = 0; i < trans.childCount; i++)
        {
            Transform item = trans.GetChild(i);
            item.gameObject.SetActive(false);
        }

        // A fresh list for each mail. Its Count decides the OK button text below and whether
        // getReward plays the reward animation.
        rewardList = new List<GUIGetRewardAnimation.dataprefab>();

        if (!string.IsNullOrEmpty(data.attachment))
        {
            // The attachment comes in two shapes: a JSON object keyed by reward kind, or a
            // top-level array of [itemId, count] pairs. For example, [[1001,5]] yields one item
            // icon with count 5.
            Dictionary<string, object> sDic = Json.Deserialize(data.attachment) as Dictionary<string, object>;
            if (sDic == null)
            {
                //只有物品一种
                List<object> lis = new List<object>();
                lis = Json.Deserialize(data.attachment) as List<object>;

                for (int i = 0; i < lis.Count; i++)
                {
                    // Entries that are not arrays are skipped. Item IDs missing from config hit
                    // continue, so they get neither an icon nor a reward entry.
                    List<object> sdi = lis[i] as List<object>;
                    if (sdi != null)
                    {
                        DicItem sdids = LocalConfigManager.Instance.GetDicItem(int.Parse(sdi[0].ToString()));
                        Debug.Log(sdi[0].ToString() + "  |   ");
                        if (sdids == null)
                            continue;

                        GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                        goItem.transform.parent = ugrid.transform;
                        goItem.transform.localScale = Vector3.one;
                        goItem.transform.localPosition = Vector3.zero;
                        // The count at index 1 feeds both the icon and the reward entry; the
                        // item's config ID becomes the reward's dataId.
                        goItem.GetComponent<ItemInMail>().init(sdids, sdids.icon + string.Empty, LocalConfigManager.Instance.GetWordByID(sdids.itemIndex), sdids.rare, int.Parse(sdi[1].ToString()));

                        rewardList.Add(addAllReward(int.Parse(sdi[1].ToString()), LocalConfigManager.Instance.GetWordByID(sdids.itemIndex), sdids.icon + string.Empty, sdids.itemId));
                        ugrid.Reposition();
                    }
                }
            }
            else
            {
                // The grid order follows the key order of the deserialized object, since each
                // branch appends icons as it meets its key.
                foreach (string key in sDic.Keys)
                {
                    if (key == "unitList")      // 兵种
                    {
                        List<object> lisUnit = new List<object>();
                        lisUnit = sDic[key] as List<object>;

                        for (int i = 0; i < lisUnit.Count; i++)
                        {
                            Dictionary<string, object> unitInfo = lisUnit[i] as Dictionary<string, object>;

                            // Each unit is looked up by unitID and level; a combination missing
                            // from config adds nothing.
                            DicBattleUnit tmpUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(int.Parse(unitInfo["unitID"].ToString()), int.Parse(unitInfo["level"].ToString()));
                            if (tmpUnit != null)
                            {
                                // 判断该部队是否显示
                                if (tmpUnit.campID == (int)PlayerData.Instance.playerRoleBase.campId || tmpUnit.campID == PublicCampId)
                                {
                                    GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                                    goItem.transform.parent = ugrid.transform;
                                    goItem.transform.localScale = Vector3.one;
                                    goItem.transform.localPosition = Vector3.zero;

                                    int num = int.Parse(unitInfo["num"].ToString());
                                    goItem.GetComponent<ItemInMail>().init(null, tmpUnit.icon + string.Empty, LocalConfigManager.Instance.GetWordByID(tmpUnit.nameInCh), 1, num, tmpUnit.costTroops);

                                    // health carries the granted count into tmpListRewardUnit,
                                    // which getReward later uses to register the produced units.
                                    tmpUnit.health = num;
                                    tmpListRewardUnit.Add(tmpUnit);

                                    rewardList.Add(addAllReward(num, LocalConfigManager.Instance.GetWordByID(tmpUnit.nameInCh), tmpUnit.icon + string.Empty));
                                    ugrid.Reposition();
                                }
                            }
                        }
                    }
                    else if (key == "buffs")      // 增益
                    {
                        List<object> lisBuffs = new List<object>();
                        lisBuffs = sDic[key] as List<object>;

                        for (int i = 0; i < lisBuffs.Count; i++)
                        {
                            Dictionary<string, object> buffInfo = lisBuffs[i] as Dictionary<string, object>;

                            if (buffInfo != null)
                            {
                                GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                                goItem.transform.parent = ugrid.transform;
                                goItem.transform.localScale = Vector3.one;
                                goItem.transform.localPosition = Vector3.zero;

                                // For example, time 2 gives "2" plus the localized hours word plus
                                // desc. The buff's reward entry has count 0 and no id.
                                string buffDesc = buffInfo["time"].ToString() + LocalConfigManager.Instance.GetScriptWordByID(80000612, "个小时") + buffInfo["desc"].ToString();
                                // Buffs get a fixed rarity argument of 3 and zero for the last two
                                // arguments.
                                goItem.GetComponent<ItemInMail>().init(null, buffInfo["icon"].ToString(), buffDesc, 3, 0, 0);

                                rewardList.Add(addAllReward(0, buffDesc, buffInfo["icon"].ToString()));
                                ugrid.Reposition();
                            }
                        }
                    }
                    else if (key == "items")      // 道具
                    {
                        List<object> lisitems = new List<object>();
                        lisitems = sDic[key] as List<object>;

                        for (int i = 0; i < lisitems.Count; i++)
                        {
                            Dictionary<string, object> dics = lisitems[i] as Dictionary<string, object>;

                            if (dics != null)
                            {
                                // Item entries are objects with itemId and num; non-object entries
                                // and unknown itemIds are skipped.
                                DicItem dis = LocalConfigManager.Instance.GetDicItem(int.Parse(dics["itemId"].ToString()));
                                Debug.Log(dics["itemId"].ToString() + "  |   ");
                                if (dis == null)
                                    continue;

                                GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                                goItem.transform.parent = ugrid.transform;
                                goItem.transform.localScale = Vector3.one;
                                goItem.transform.localPosition = Vector3.zero;

                                goItem.GetComponent<ItemInMail>().init(dis, dis.icon + string.Empty, LocalConfigManager.Instance.GetWordByID(dis.itemIndex), dis.rare, int.Parse(dics["num"].ToString()));

                                rewardList.Add(addAllReward(int.Parse(dics["num"].ToString()), LocalConfigManager.Instance.GetWordByID(dis.itemIndex), dis.icon + string.Empty, dis.itemId));
                                ugrid.Reposition();
                            }
                        }

                    }
                    else if (key == "parts")      // 配件
                    {
                        List<object> lisitems = new List<object>();
                        lisitems = sDic[key] as List<object>;

                        for (int i = 0; i < lisitems.Count; i++)
                        {
                            Dictionary<string, object> dics = lisitems[i] as Dictionary<string, object>;
                            // Parts are looked up by id and level. Unlike the other branches, the
                            // entry is not checked for being a dictionary before indexing.
                            DicParts dis = LocalConfigManager.Instance.getDicPartsByLv(int.Parse(dics["id"].ToString()), int.Parse(dics["level"].ToString()));
                            if (dis != null)
                            {
                                GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                                goItem.transform.parent = ugrid.transform;
                                goItem.transform.localScale = Vector3.one;
                                goItem.transform.localPosition = Vector3.zero;

                                // Here init receives the level and then num in its last two
                                // arguments, whereas the items branch passes num as the fifth
                                // argument.
                                goItem.GetComponent<ItemInMail>().init(null, dis.icon + string.Empty, LocalConfigManager.Instance.GetWordByID(dis.nameIndex), 2, int.Parse(dics["level"].ToString()), int.Parse(dics["num"].ToString()));

                                rewardList.Add(addAllReward(int.Parse(dics["num"].ToString()), LocalConfigManager.Instance.GetWordByID(dis.nameIndex), dis.icon + string.Empty));
                                ugrid.Reposition();
                            }
                        }
                    }
                    else
                    {
                        // Any other key is read as a scalar currency amount.
                        int rewardItem = 0;

                        // Convert.ToInt32 throws OverflowException for values outside the int
                        // range. Amounts below 1 skip the key entirely, leaving its counter at 0.
                        int num = Convert.ToInt32(sDic[key]);

                        if (num < 1)
                            continue;
                        string rewardKey = "";
                        string rewardName = "";
                        // A key not listed here leaves rewardKey empty, so no icon or reward entry
                        // is made. GetDicItem is still called with rewardItem 0.
                        switch (key)
                        {
                            case "gold":
                                rewardKey = LocalConfigManager.Instance.GetScriptWordByID(80000224, "金币 大");
                                goldNum = (int)num;
                                rewardName = LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币");
                                rewardItem = 888000001;
                                break;
                            case "iron":
                                rewardKey = LocalConfigManager.Instance.GetScriptWordByID(80000227, "钢材 大");
                                ironNum = (int)num;
                                rewardName = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                                rewardItem = 888000004;
                                break;
                            case "oil":
                                rewardKey = LocalConfigManager.Instance.GetScriptWordByID(80000226, "石油 大");
                                oilNum = (int)num;
                                rewardName = LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
                                rewardItem = 888000003;
                                break;
                            case "stone":
                                rewardKey = LocalConfigManager.Instance.GetScriptWordByID(80000225, "石块 大");
                                stoneNum = (int)num;
                                rewardName = LocalConfigManager.Instance.GetScriptWordByID(80000618, "石块");
                                rewardItem = 888000002;
                                break;
                            case "diamond":
                                rewardKey = LocalConfigManager.Instance.GetScriptWordByID(80000228, "蓝钻 大");
                                diamonNum = (int)num;
                                rewardName = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                                rewardItem = 888000005;
                                break;
                        }
                        DicItem tmpDic = LocalConfigManager.Instance.GetDicItem(rewardItem);
                        // rewardKey doubles as the icon name for both the grid item and the reward
                        // entry. The amount itself is passed as the display text, and the entry's
                        // dataId stays 0.
                        if (rewardKey != string.Empty)
                        {
                            GameObject goItem = UnityEngine.Object.Instantiate(mailItem) as GameObject;
                            goItem.transform.parent = ugrid.transform;
                            goItem.transform.localScale = Vector3.one;
                            goItem.transform.localPosition = Vector3.zero;

                            goItem.GetComponent<ItemInMail>().init(tmpDic, rewardKey, num + string.Empty, tmpDic.rare, num);

                            rewardList.Add(addAllReward(num, rewardName, rewardKey));

                            ugrid.Reposition();
                        }
                    }
                }
            }
        }

        // childCount counts only this mail's icons, because the old ones were detached. With fewer
        // than 4 icons the content is centered and the scroll reset is delayed; otherwise it is
        // laid out at once.
        if (ugrid.transform.childCount < 4)
        {
            scroll.contentPivot = UIWidget.Pivot.Center;
            StartCoroutine("LaterToshowContent");
        }
        else
        {
            ugrid.Reposition();
            scroll.ResetPosition();
        }

        // 有按钮字样修改
        UILabel btnLabel = this.transform.FindChild("sysmail/ButtonOK/Label").GetComponent<UILabel>();
        // The OK label shows "claim attachment" only when parsing produced at least one reward
        // entry; an attachment whose entries were all skipped still shows "OK".
        if (rewardList.Count == 0)
        {
            // 如果没有奖励 -》 确定
            btnLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定");
        }
        else
        {
            // 如果有奖励 -》 领取附件
            btnLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001420, "领取附件");
        }
    }

    /// <summary>
    /// 因为刚打开后Grid.Reposition会出错，延迟后再重置滚动位置
    /// </summary>
    /// <returns></returns>
    private IEnumerator LaterToshowContent()
    {
        // The wait grows with the icon count: 0.05s for 2 icons, 0.1s for 3, and 0.01s for 0 or 1.
        float times = 0.01f;
        if (ugrid.transform.childCount == 2)
        {
            times = 0.05f;
        }
        else if (ugrid.transform.childCount == 3)
        {
            times = 0.1f;
        }
        yield return new WaitForSeconds(times);
        // Runs after the wait, so the scroll view is reset once the grid has laid out.
        scroll.ResetPosition();
    }

    // 增加奖励
    GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid = 0)
    {
        // Builds one mailType entry for the reward animation. dataId keeps its default of 0 unless
        // an item id is passed, which only the item branches do.
        return new GUIGetRewardAnimation.dataprefab
        {
            dataType = GUIGetRewardAnimation.ItemType.mailType,
            dataNum = num,            // 用来当做数量存储
            iconName = iconName,     // 图标用
            dataName = name,          // 名称用
            dataId = iid              // id 用
        };
    }

    //资源满弹窗
    private void showDialog(string msg, rennotia.Mail_Get_Content_Res data)
    {
        // An OK/Cancel dialog that appends the storage-limit warning to msg; OK claims the reward
        // through getReward.
        GUIDialog.Info dialog = new GUIDialog.Info();
        dialog.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
        dialog.content = msg + LocalConfigManager.Instance.GetScriptWordByID(80000329, "资源已超出您上限了，您确定签到吗？");

        dialog.okCallBack = () => { getReward(data); };
        dialog.type = GUIDialog.EType.OKAndCancel;
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(dialog);
    }

    private void getReward(rennotia.Mail_Get_Content_Res data)
    {
        // The claim request is keyed by mailId; the callback receives its response packet.
        NetSender.Instance.Mail_Receive_Gift_Req(data.mailId, (p) =>
        {
            Mail_Receive_Gift_Res rep = p.data as Mail_Receive_Gift_Res;
            // On success, the mail list, buff list and role data are refreshed and observers are
            // notified. Then the animation plays if any rewards were parsed, and each granted unit
            // is registered with its count.
            if (rep.errorCode == SuccessCode)
            {
                //刷新邮件列表
                GUIManager.Instance.GetWindow<GUIMail>().Refresh();
                //刷新数据 需要刷新
                NetSender.Instance.Battle_Buff_List();
                NetSender.Instance.SendPlayerRoleReq();
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
                ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);

                if (rewardList.Count > 0)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);
                }
                if (tmpListRewardUnit.Count > 0)
                {
                    foreach (DicBattleUnit unit in tmpListRewardUnit)
                    {
                        ArmyData.Instance.SetBattleUnitModelJustProduced(unit, unit.health);
                    }
                }
            }

            // Hide runs whatever the errorCode, so a failed claim also closes the panel.
            Hide();
        });
    }

    ///是否资源满了
    private bool isResourceFull(BuildingData.EBuildingFunctionType type, int addNum)
    {
        // Compares the current amount plus addNum against the cap. For example, 900 + 200 against
        // a limit of 1000 gives true, while 800 + 200 equals the limit and gives false.
        bool IsResourceRunOut = false;
        int playRes = PlayerData.Instance.GetResourceNum(type);
        int playUpperLimit = PlayerData.Instance.GetResourceLimit(type);
        if (playRes + addNum > playUpperLimit)
        {
            IsResourceRunOut = true;
        }
        return IsResourceRunOut;
    }

    private void Hide()
    {
        // Destroys each reward icon under the grid without detaching it from the grid first.
        for (int i = 0; i < ugrid.transform.childCount; i++)
        {
            GameObject obj = ugrid.transform.GetChild(i).gameObject;
            UnityEngine.Object.Destroy(obj);
        }

        // Cancels any pending delayed reset and restores the top-left pivot that Initialize may
        // have changed to center.
        StopCoroutine("LaterToshowContent");
        scroll.contentPivot = UIWidget.Pivot.TopLeft;
        ugrid.Reposition();
        scroll.ResetPosition();
        // Deactivating the panel ends its interaction until Initialize is called again.
        gameObject.SetActive(false);

    }
}
