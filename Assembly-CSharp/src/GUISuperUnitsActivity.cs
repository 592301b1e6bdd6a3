/*
 * Drives a limited-time activity window that shows a rank-reward table, a live score leaderboard,
 * the player's own score and rank, a row of score-threshold reward boxes, a countdown, and a
 * rotating 3D model of the top-prize unit. Show registers observers and asks the activity data to
 * refresh from the server; each refresh ends in GetDataFromServerCallBack, which builds the reward
 * table and timer once, then rebuilds the leaderboard, player info and boxes. The draw button's
 * Parts_Draw notification calls TryShowDrawResult, which requests fresh activity data and opens
 * the reward animation. Item pop-ups are cached while the animation plays and are flushed three
 * seconds later. Hide stops the timer, returns the render prefab and unregisters the observers
 * that Show added.
 */
using MiniJSON;
using rennotia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class GUISuperUnitsActivity : GUIWindow, DevelopEventHandler
{
    public GameObject AnchorTopRight;
    public ItemDevelopButton devButtonTank;

    public Transform RewarddContainer;

    public UILabel LeftTiemLabel;

    /// <summary>
    /// Countdown created on the first IniteLeftTime call and reused afterwards; StopTimer marks it
    /// deprecated and clears it, so the next call builds a new one.
    /// </summary>
    public TimeManager.Timer mTimer;

    public GameObject IntroducePanel;//说明内容

    public GameObject BoxPrefab; public Transform BoxContainer;

    public UISprite Processbg;

    public GameObject LabelPrefab; public UIGrid LabelGrid;

    /// <summary>
    /// Item id from the last rank-reward row processed, used to look up the elite unit whose model
    /// and stars are displayed.
    /// </summary>
    int rewardItemId;
    /// <summary>
    /// Battle unit shown in the model view, kept so RefreshModelShow can rebuild the model.
    /// </summary>
    DicBattleUnit Curdbu;

    public GameObject scoresPrefab; public UIGrid ScoreGrid;

    public Transform playerInfoContainer;
    /// <summary>
    /// Item pop-ups collected by PartsData's handler during a draw, queued for display by
    /// PopGetItems and then cleared.
    /// </summary>
    private List<PopUpTipManager.PopItem> cacheItems = new List<PopUpTipManager.PopItem>();

    public  Transform modelDisplay;
    /// <summary>
    /// Unit model currently parented under tPrefabInstance; its AutoRotation is removed whenever a
    /// reward animation opens.
    /// </summary>
    private GameObject battleUnitModel;
    /// <summary>
    /// Render-to-texture instance borrowed from UIRoot3DControl; it must be handed back before a
    /// new one is taken or when the window hides.
    /// </summary>
    private Transform tPrefabInstance;
    /// <summary>
    /// Stays true until the first successful data callback, so the rank-reward table and the
    /// countdown are built only once per instance.
    /// </summary>
    private bool isIniteRankRewardGrid = true;
    private List<GUIGetRewardAnimation.dataprefab> rewardList = new List<GUIGetRewardAnimation.dataprefab>();
    /// <summary>
    /// Upper rank bound of each reward band in ascending order, kept parallel to rewardValue;
    /// InitePlayerInfo searches it to find the player's band.
    /// </summary>
    private List<int> rewardKey = new List<int>();
    private List<string> rewardValue = new List<string>();
    /// <summary>
    /// Model rotation saved when a reward animation stops AutoRotation, then reapplied by
    /// SetUnitModel so a rebuilt model starts from the same angle.
    /// </summary>
    private Quaternion curModelEuler = Quaternion.Euler(0, 0, 0);
    /// <summary>
    /// Resets the window to a blank state before any server data arrives: preview popup hidden,
    /// countdown label empty, all five star highlights off and the progress bar empty.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        RewarddContainer.gameObject.SetActive(false);
        LeftTiemLabel.text = string.Empty;
        IntroducePanel.gameObject.SetActive(false);
        for (int i = 1; i < 6; i++)
        {
            GameObject go = starsContainer.FindChild(i + "/On").gameObject;
            go.SetActive(false);
        }
        Processbg.fillAmount = 0;
        // Passing null blanks the three player-info labels; rewardKey is still empty here, so the
        // band search is skipped before res.rankNum is read.
        InitePlayerInfo(null);

    }

    public override void Show(object data = null)
    {
        base.Show(data);
        // Calls are ordered: the button is initialised and priced first, then diamonds are shown
        // and observers registered; the two server requests reply later through callbacks.
        InitButtonAsync();
        OnRoleDataChange();
        ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
        GameDataManager.Instance.activityData.GetActivityLimitsDataFromServer(GetDataFromServerCallBack);
        // Once the pricing reply arrives, the draw button's price is refreshed through the same
        // path as a Parts_Free notification.
        NetSender.Instance.Parts_Pricing_Req((Packet p) => { OnParts_Free(0); });
        ObserverManager.Instance.Register(ObserverManager.EType.Parts_Free, this.OnParts_Free);
        ObserverManager.Instance.Register(ObserverManager.EType.Parts_Draw, this.TryShowDrawResult);
        // Pop-ups raised while a draw result is shown go into cacheItems instead of showing at
        // once; PopGetItems shows them later.
        PartsData.Instance.PartsPopGetHandler = (PopUpTipManager.PopItem item) => { cacheItems.Add(item); };

    }
    /// <summary>
    /// Runs after every activity-data refresh, both on Show and after each draw. A limit time of
    /// zero closes the window with a message.
    /// </summary>
    private void GetDataFromServerCallBack()
    {
        rennotia.Activity_Limited_Res curActivityRes = GameDataManager.Instance.activityData.currentActivityLimitData;
        if (curActivityRes.limitTime == 0)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001463, "活动已到结束时间"), UIUtil.Color32Define.Green);
            Hide();
            return;
        }
        if (isIniteRankRewardGrid)
        {
            // Must run before InitePlayerInfo, because it fills rewardKey and rewardValue, which
            // the player's reward lookup reads.
            IniteRankRewardGrid(curActivityRes.rankRewardInfo);
            IniteLeftTime(curActivityRes.limitTime);
            isIniteRankRewardGrid = false;
        }
        IniteScoreRank(curActivityRes.rankingInfo);
        InitePlayerInfo(curActivityRes);
        IniteScoreBoxInfo(curActivityRes.scoreRewardInfo, curActivityRes.score);
    }
    /// <summary>
    /// Scans the labels under the top-right anchor and writes the diamond count into the one named
    /// "Label-Diamond"; other labels are left untouched.
    /// </summary>
    void OnRoleDataChange(params object[] data)
    {
        UILabel[] allLabel = AnchorTopRight.GetComponentsInChildren<UILabel>();
        foreach (UILabel temp in allLabel)
        {
            string name = temp.transform.name;
            switch (name)
            {
                case "Label-Diamond":
                    temp.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) + string.Empty;
                    break;
            }
        }
    }
    /// <summary>
    /// Converts the server's millisecond value to seconds, for example 90061000 becomes 90061, then
    /// starts or restarts the shared timer.
    /// </summary>
    private void IniteLeftTime(long lefttimes)
    {
        float second = lefttimes / 1000.0f;
        if (mTimer == null)
        {
            mTimer = new TimeManager.Timer(
               second,
               (float rm, float ps, float dt) =>
               {
                   // The first callback argument is truncated to whole seconds before formatting.
                   LeftTiemLabel.text = showLeftTime((int)rm);
               },
               () =>
               {
                   LeftTiemLabel.text = string.Format("{0}", string.Empty);
                   StopTimer();
                   GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001464, "活动已到结束时间！"), UIUtil.Color32Define.Green);
                   Hide();
               });
        }
        else
        {
            // A reused timer is reset and given the new duration, so a repeated call does not
            // create a second timer.
            mTimer.Reset();
            mTimer.continueTime = second;
        }
        TimeManager.Instance.StartTimer(mTimer);
    }
    /// <summary>
    /// Splits a second count into days, hours, minutes and seconds. For example, 90061 gives 1 day,
    /// (90061-86400)/3600 = 1 hour, 61/60 = 1 minute and 90061%60 = 1 second. Hours, minutes and
    /// seconds are padded to two digits, giving "1", "01", "01", "01"; days are not padded.
    /// </summary>
    string showLeftTime(int sec)
    {
        //计算天数
        int day = sec / 86400;
        //计算小时
        int hour = (sec - day * 24 * 3600) / 3600;
        //计算分钟
        int minute = (sec - day * 24 * 3600 - hour * 3600) / 60;
        //计算秒
        int second = sec % 60;
        string hourStr = hour > 9 ? hour + string.Empty : "0" + hour;
        string minuteStr = minute > 9 ? minute + string.Empty : "0" + minute;
        string secondStr = second > 9 ? second + string.Empty : "0" + second;
        return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001465, "剩余时间：[00ffff]{0}天{1}时{2}分{3}秒[-]"), day, hourStr, minuteStr, secondStr);
    }
    private void StopTimer()
    {
        if (mTimer != null)
        {
            mTimer.isDeprecated = true;
            mTimer = null;
        }
    }
    /// <summary>
    /// Builds one label per rank band, picks the prize unit for the model view, and records each
    /// band for InitePlayerInfo. Each entry's ranking is treated as the upper bound of its band.
    /// </summary>
    private void IniteRankRewardGrid(List<rennotia.Activity_Limited_Res.Ranking_Reward_Info> RewardList)
    {
        HelpUtil.ClearChild(LabelGrid.transform);
        // Sorts ascending by ranking so that each row's lower bound can be taken from the previous
        // row.
        RewardList.Sort((rennotia.Activity_Limited_Res.Ranking_Reward_Info t1, rennotia.Activity_Limited_Res.Ranking_Reward_Info t2) => { return t1.ranking - t2.ranking; });// 服务器没有排序好
        for (int i = 0; i < RewardList.Count; i++)
        {
            GameObject newgo = UnityEngine.Object.Instantiate(LabelPrefab) as GameObject;
            newgo.transform.parent = LabelGrid.transform;
            newgo.transform.localScale = Vector3.one;
            newgo.transform.localPosition = Vector3.zero;

            string rank = string.Empty;
            // The first row shows its single rank; later rows show a range from the previous bound
            // plus one. For example, rankings 1, 3, 10 give "1", "2-3" and "4-10".
            if (i == 0)
            {
                rank = RewardList[i].ranking.ToString();
            }
            else
            {
                rank = (RewardList[i - 1].ranking + 1) + "-" + RewardList[i].ranking;
            }
            
            List<object> reward = new List<object>();
            // rewardItems is a JSON array of [itemId, count] pairs; only the first pair of each
            // band is shown and recorded.
            reward = Json.Deserialize(RewardList[i].rewardItems) as List<object>;
            List<object> rewardItem = reward[0] as List<object>;
            DicItem curDrawUnitItem = LocalConfigManager.Instance.GetDicItem(int.Parse(rewardItem[0].ToString()));
            // Overwritten on each pass, so after the loop it holds the item of the lowest-placed
            // band.
            rewardItemId = int.Parse(rewardItem[0].ToString());
            string itemName = LocalConfigManager.Instance.GetWordByID(curDrawUnitItem.itemIndex);
            string color = "[00A0FF]";          
            // The first two rows get their own colour tags; all other rows keep the default tag
            // set above.
            switch (i)
            {
                case 0:
                    color = "[FFC000]";        
                    break;
                case 1:
                    color = "[FF00FF]";  
                    break;             
            }

            newgo.GetComponent<UILabel>().text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001466, "{0}第{1}名：{2}X{3}[-]"), color, rank, itemName, rewardItem[1].ToString());
            // rewardKey and rewardValue are appended and never cleared; the one-time flag in
            // GetDataFromServerCallBack stops them from collecting duplicates.
            rewardKey.Add(RewardList[i].ranking);          
            rewardValue.Add(itemName + "X" + rewardItem[1].ToString());

        }
        LabelGrid.Reposition();
        LabelGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();

        // Maps the reward item to its elite unit entry, then to the battle unit, whose model and
        // unlock stars are displayed.
        DicBattleUnitElite dcut = LocalConfigManager.Instance.GetDicBattleUnitEliteByItemID(rewardItemId);
        Curdbu = LocalConfigManager.Instance.getDicBattleUnit(dcut.battleUnitID);

        SetUnitModel(Curdbu);
        ShowUniteStars(dcut);
    }

    /// <summary>
    /// Rebuilds the leaderboard from scratch on every data refresh, one row per server entry, in
    /// the order received.
    /// </summary>
    private void IniteScoreRank(List<rennotia.Activity_Limited_Res.Ranking_Info> rankingInfo)
    {
        HelpUtil.ClearChild(ScoreGrid.transform);

        foreach (rennotia.Activity_Limited_Res.Ranking_Info rinfo in rankingInfo)
        {
            GameObject newgo = UnityEngine.Object.Instantiate(scoresPrefab) as GameObject;
            newgo.transform.parent = ScoreGrid.transform;
            newgo.transform.localScale = Vector3.one;
            newgo.transform.localPosition = Vector3.zero;

            UILabel Rank = newgo.transform.FindChild("label_title").GetComponent<UILabel>();
            UISprite RankIcon = newgo.transform.FindChild("label_title/RankIcon").GetComponent<UISprite>();
            // Ranks 1 to 3 show a medal sprite whose name ends with the rank number and leave the
            // text empty; any other rank shows the number and hides the icon.
            if (rinfo.rankNum >= 1 && rinfo.rankNum <= 3)
            {
                Rank.text = string.Empty;
                UIAtlasData.Instance.AssemBleAtlas(RankIcon, "paihangmingci" + rinfo.rankNum);
            }
            else
            {
                Rank.text = rinfo.rankNum + string.Empty;
                RankIcon.gameObject.SetActive(false);
            }
            UILabel Player = newgo.transform.FindChild("label_name").GetComponent<UILabel>();
            Player.text = string.Format("[ffff00]{0}[-]", rinfo.roleName);

            UILabel Scores = newgo.transform.FindChild("label_scores").GetComponent<UILabel>();
            Scores.text = string.Format("{0}", rinfo.score);
        }
        ScoreGrid.Reposition();
        ScoreGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// Fills the player's score, rank and expected reward; null input blanks all three labels.
    /// </summary>
    private void InitePlayerInfo(Activity_Limited_Res res)
    {
        UILabel curScoresLabel = playerInfoContainer.FindChild("curScoresLabel").GetComponent<UILabel>();
        curScoresLabel.text = res == null ? string.Empty : res.score + string.Empty;
        UILabel curRankLabel = playerInfoContainer.FindChild("curRankLabel").GetComponent<UILabel>();
        // A rank of zero or below shows the not-on-the-list text.
        curRankLabel.text = res == null ? string.Empty : (res.rankNum > 0 ? res.rankNum + string.Empty : "未上榜");
        int curIndex = -1;
        // Only ranks inside the table are searched. The first band whose upper bound is at or
        // above the rank wins: with keys 1, 3, 10, rank 5 maps to index 2, and rank 11 fails the
        // last-key check and shows the no-reward text.
        if (rewardKey.Count > 0 && res.rankNum > 0 && res.rankNum<=rewardKey[rewardKey.Count-1])
        {
            for (int j = 0; j < rewardKey.Count; j++)
            {
                if (res.rankNum <= rewardKey[j])
                {
                    if (rewardKey[j] > 0)
                    {
                        curIndex = j;
                    }
                    break;
                }
            }
        }      
        UILabel curRewardLabel = playerInfoContainer.FindChild("curRewardLabel").GetComponent<UILabel>();
        curRewardLabel.text = res == null ? string.Empty : (curIndex>=0? rewardValue[curIndex] : "暂无奖励");
    }

    /// <summary>
    /// Recreates the threshold boxes, positions them along the progress bar, sets each one's
    /// claimed or claimable look, and wires click handlers that either claim the box or preview its
    /// contents.
    /// </summary>
    private void IniteScoreBoxInfo(List<Activity_Limited_Res.Score_Reward_Info> scoreRewardInfo, int scoresNum)
    {
        HelpUtil.ClearChild(BoxContainer);
        // Sorting ascending by threshold lets the last reached index in the loop be the highest
        // one reached.
        scoreRewardInfo.Sort((rennotia.Activity_Limited_Res.Score_Reward_Info t1, rennotia.Activity_Limited_Res.Score_Reward_Info t2) => { return t1.score - t2.score; });// 服务器没有排序好
        int boxprecent = 0;
        for (int i = 0; i < scoreRewardInfo.Count; i++)
        {
            Activity_Limited_Res.Score_Reward_Info curdata = scoreRewardInfo[i];
            GameObject newgo = UnityEngine.Object.Instantiate(BoxPrefab) as GameObject;
            newgo.transform.parent = BoxContainer.transform;
            newgo.transform.localScale = Vector3.one;
            // Integer spacing across the bar. With six boxes, 510/5 = 102, so x is -240 (the first
            // box is nudged 20 right), -158, -56, 46, 148 and 250.
            newgo.transform.localPosition = new Vector3(510 / (scoreRewardInfo.Count - 1) * i - 260 + (i == 0 ? 20 : 0), 0, 0);
            // The box's GameObject name holds the reward id; the click handler parses it back to
            // send the claim and to find the record to mark.
            newgo.name = curdata.id + string.Empty;
            UISprite box = newgo.transform.FindChild("box").GetComponent<UISprite>();
            // Closed-box sprites run "box1" to "box6"; the sixth box uses its own sprite instead,
            // and indexes past that reuse "box6".
            string spritename = "box" + (i + 1 > 6 ? 6 : i + 1);
            if (i == 5)
            {
                spritename = "box_hongjin";
            }
            UIAtlasData.Instance.AssemBleAtlas(box, spritename);
            UILabel score = newgo.transform.FindChild("num").GetComponent<UILabel>();
            score.text = curdata.score.ToString();
            // The glow animation shows only for a box whose threshold is reached and that is not
            // yet claimed.
            newgo.transform.FindChild("BoxAnimation").gameObject.SetActive(scoresNum >= curdata.score && !curdata.isReward);
            bool openstates = curdata.isReward;
            newgo.transform.FindChild("openbox").gameObject.SetActive(openstates);
            newgo.transform.FindChild("box").gameObject.SetActive(!openstates);
            UISprite openbox = newgo.transform.FindChild("openbox").GetComponent<UISprite>();
            UIAtlasData.Instance.AssemBleAtlas(openbox, GetOpenBoxSpriteName(i));
            // Ends as the index of the highest reached threshold, or zero if none is reached.
            if (scoresNum >= curdata.score)
            {
                boxprecent = i;
            }
            newgo.transform.FindChild("jiantou").gameObject.SetActive(false);
            UIEventListener mEvent = newgo.GetComponent<UIEventListener>();
            mEvent.parameter = curdata;
            mEvent.onClick = (GameObject go) =>
            {
                Activity_Limited_Res.Score_Reward_Info idd = go.GetComponent<UIEventListener>().parameter as Activity_Limited_Res.Score_Reward_Info;
                // Checks against the current shared activity data instead of the scoresNum
                // captured when the box was built, so a score gained after the build still counts.
                if (GameDataManager.Instance.activityData.currentActivityLimitData.score >= idd.score && !idd.isReward)
                {
                    GUIRadar.Instance.Show();
                    NetSender.Instance.Activity_Limited_Reward_Res(int.Parse(go.name), (Packet pdata) =>
                    {
                        GUIRadar.Instance.Hide();
                        Activity_Limited_Reward_Res pd = pdata.data as Activity_Limited_Reward_Res;
                        // 10000 is treated as success; any other code only hides the loading radar
                        // and leaves the box unchanged.
                        if (pd.errorCode == 10000)
                        {
                            go.transform.FindChild("BoxAnimation").gameObject.SetActive(false);
                            go.transform.FindChild("openbox").gameObject.SetActive(true);
                            go.transform.FindChild("box").gameObject.SetActive(false);                            
                            // Marks the claimed entry in the shared activity data, so later
                            // rebuilds of the boxes show it as opened.
                            foreach (Activity_Limited_Res.Score_Reward_Info score in GameDataManager.Instance.activityData.currentActivityLimitData.scoreRewardInfo)
                            {
                                if (score.id == int.Parse(go.name))
                                {
                                    score.isReward = true;
                                }
                            }
                            rewardList = new List<GUIGetRewardAnimation.dataprefab>();
                            List<object> reward = new List<object>();
                            reward = Json.Deserialize(idd.rewardItems) as List<object>;
                            // Unlike the rank table, every [itemId, count] pair is turned into an
                            // animation entry; non-list elements are skipped.
                            for (int j = 0; j < reward.Count; j++)
                            {
                                List<object> rewardItem = reward[j] as List<object>;
                                if (rewardItem != null)
                                {
                                    DicItem curDrawUnitItem = LocalConfigManager.Instance.GetDicItem(int.Parse(rewardItem[0].ToString()));
                                    rewardList.Add(addAllReward(int.Parse(rewardItem[1].ToString()), LocalConfigManager.Instance.GetWordByID(curDrawUnitItem.itemIndex), curDrawUnitItem.icon + string.Empty, curDrawUnitItem.itemId));
                                }
                            }

                            ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, "BtnSuperUnite");
                            if (rewardList.Count > 0)
                            {
                                // Rotation is stopped and the current angle saved before the
                                // animation window opens, so a rebuilt model can resume from the
                                // same angle.
                                Destroy(battleUnitModel.GetComponent<AutoRotation>());
                                curModelEuler = battleUnitModel.transform.localRotation;
                                GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);                                
                            }
                        }
                    });

                }
                else
                {
                    // A box that is not yet reached, or is already claimed, opens the contents
                    // preview instead.
                    SetRewardViewInfo(idd, go.transform);
                }
            };
        }
        // Fill is the reached index over the last index; with six boxes and the third one reached,
        // that is 2/5 = 0.4.
        Processbg.fillAmount = boxprecent / ((scoreRewardInfo.Count - 1) * 1f);
    }
    /// <summary>
    /// Opened-box sprite per box index; indexes 0 to 5 each get their own sprite, and 6 and above
    /// share the last one.
    /// </summary>
    private string GetOpenBoxSpriteName(int index)
    {
        string name = string.Empty;
        switch (index)
        {
            case 0:
                name = "OpenBox_muzhi";
                break;
            case 1:
                name = "OpenBox_tie";
                break;
            case 2:
                name = "OpenBox_tong";
                break;
            case 3:
                name = "OpenBox_yin";
                break;
            case 4:
                name = "OpenBox_jin";
                break;
            case 5:
                name = "OpenBox_hongjin";
                break;
            case 6:
                name = "OpenBox_zuanshi";
                break;
            default:
                name = "OpenBox_zuanshi";
                break;
        }

        return name;
    }
    /// <summary>
    /// Wraps one reward as a mail-type entry for the reward animation window.
    /// </summary>
    private  GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, int iid = 0)
    {
        return new GUIGetRewardAnimation.dataprefab()
        {
            dataType = GUIGetRewardAnimation.ItemType.mailType,
            dataNum = num,
            iconName = iconName,
            dataName = name,
            dataId = iid
        };
    }


    /// <summary>
    /// Shows a popup listing a box's rewards next to it and puts the arrow on that box only. A
    /// claimed box also gets a tip message, but the preview still opens.
    /// </summary>
    private void SetRewardViewInfo(rennotia.Activity_Limited_Res.Score_Reward_Info curdata, Transform box)
    {
        if (curdata.isReward)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000307, "已领取奖励，请到仓库中查看!"), UIUtil.Color32Define.Green);          
        }
        // Arrows are matched by GameObject name, which holds the reward id set in
        // IniteScoreBoxInfo.
        for (int i = 0; i < BoxContainer.childCount; i++)
        {
            Transform boxitem = BoxContainer.GetChild(i);
            GameObject arrow = boxitem.FindChild("jiantou").gameObject;
            arrow.SetActive(boxitem.name.Equals(box.name));            
        }
        RewarddContainer.gameObject.SetActive(false);
        // All three reward slots are switched off first, so slots left over from an earlier
        // preview do not stay visible when this box has fewer rewards.
        for (int i = 1; i < 4; i++)
        {
            RewarddContainer.FindChild("element" + (i)).gameObject.SetActive(false);
        }
        List<object> reward = new List<object>();
        reward = Json.Deserialize(curdata.rewardItems) as List<object>;
        // Pair i fills slot element(i+1); the IsParts marker shows only for items of the
        // unit-parts type.
        for (int i = 0; i < reward.Count; i++)
        {
            List<object> rewardItem = reward[i] as List<object>;
            if (rewardItem != null)
            {
                RewarddContainer.FindChild("element" + (i + 1)).gameObject.SetActive(false);
                DicItem curDrawUnitItem = LocalConfigManager.Instance.GetDicItem(int.Parse(rewardItem[0].ToString()));
                Transform con = RewarddContainer.FindChild("element" + (i + 1)).transform; con.gameObject.SetActive(true);
                UIAtlasData.Instance.AssemBleAtlas(con.FindChild("Icon").GetComponent<UISprite>(), curDrawUnitItem.icon);
                UIAtlasData.Instance.AssemBleAtlas(con.FindChild("bg").GetComponent<UISprite>(), PartsData.GetItemBGName(curDrawUnitItem.rare));
                con.FindChild("IsParts").gameObject.SetActive(curDrawUnitItem.typeId == (int)DepotData.ItemType.UnitParts);
                con.FindChild("Num").GetComponent<UILabel>().text = rewardItem[1].ToString();
            }
        }
        // Puts the popup half a world unit to the left of the clicked box.
        RewarddContainer.position = new Vector3(box.position.x - 0.5f, box.position.y, box.position.z);
        RewarddContainer.gameObject.SetActive(true);

    }


    /// <summary>
    /// Dispatches button clicks by GameObject name, then always passes the click on to the base
    /// window handler.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnTips"))//说明
        {
            IntroducePanel.gameObject.SetActive(true);
        }
        else if (go.name.Equals("CloseTipsBtn"))//说明
        {
            IntroducePanel.gameObject.SetActive(false);
        }
        else if (go.name.Equals("+"))
        {
            // The mall's diamond tab is opened only after the window has loaded asynchronously.
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, (GUIMall mall) =>
            {
                mall.Show();
                mall.OpenTabPage(GUIMall.TabPageId.Diamond);
            });
        }
        else if (go.name.Equals("RewardContainer"))
        {
            for (int i = 0; i < BoxContainer.childCount; i++)
            {
                Transform boxitem = BoxContainer.GetChild(i);
                GameObject arrow = boxitem.FindChild("jiantou").gameObject;
                arrow.SetActive(false);
            }
            RewarddContainer.gameObject.SetActive(false);
        }

        base.OnClick(go);
    }

    public override void Hide()
    {
        StopTimer();
        // The render instance is handed back to the shared pool, and the field is cleared so it is
        // not returned twice.
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            tPrefabInstance = null;
        }

        // Removes the same three observers that Show registered.
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Free, this.OnParts_Free);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.Parts_Draw, this.TryShowDrawResult);
        base.Hide();
    }

    public Transform starsContainer;
    /// <summary>
    /// Lights the first N of five star slots using the elite unit's unlock-star level, and tints
    /// them with the sprite for that level.
    /// </summary>
    public void ShowUniteStars(DicBattleUnitElite db)
    {
        int curstargrade = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(db.unlockStar);
        string spriteName = ArmyData.UnitClassStarInfo.GetUnitStarLVBG(db.unlockStar);
        for (int i = 1; i < 6; i++)
        {
            GameObject go = starsContainer.FindChild(i + "/On").gameObject;
            if (i <= curstargrade)
            {
                go.SetActive(true);
                UIAtlasData.Instance.AssemBleAtlas(go.GetComponent<UISprite>(), spriteName);
            }
            else
            {
                go.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Rebuilds the model view for the last unit chosen by IniteRankRewardGrid.
    /// </summary>
    public void RefreshModelShow()
    {
        SetUnitModel(Curdbu);
    }
    /// <summary>
    /// Takes a fresh render-to-texture instance, loads the unit model with both platforms into it,
    /// frames the camera, starts auto-rotation and plays a demo animation. Any earlier instance is
    /// returned to the pool first.
    /// </summary>
    private void SetUnitModel(DicBattleUnit db)
    {
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
        }
        tPrefabInstance = null;
        tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(1024, 512, 24);
        Camera c = tPrefabInstance.GetComponentInChildren<Camera>();
        c.fieldOfView = 20;
        c.targetTexture.antiAliasing = 4;
        // The camera's render texture becomes the UI texture, which makes the 3D scene appear in
        // the window.
        modelDisplay.GetComponentInChildren<UITexture>().mainTexture = c.targetTexture;

        battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources(db.model);
        battleUnitModel.transform.parent = tPrefabInstance;
        battleUnitModel.transform.localPosition = Vector3.zero;
        battleUnitModel.transform.localScale = Vector3.one;
        // Restores the angle saved when a reward animation stopped rotation, and returns the model
        // to its earlier angle.
        battleUnitModel.transform.localRotation = curModelEuler;
        LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);
        AutoRotation ar = battleUnitModel.AddComponent<AutoRotation>();
        ar.speed = 10;

        // The rotating platform is parented to the model so it turns with it; the plain platform
        // sits beside the model at its starting pose and stays still.
        GameObject rotating_platform = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai_Rotation");
        rotating_platform.transform.parent = battleUnitModel.transform;
        rotating_platform.transform.localPosition = new Vector3(0, 0, 0);
        rotating_platform.transform.localRotation = Quaternion.Euler(0, 0, 0);
        GameObject platform = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/cheku_tai");
        platform.transform.parent = battleUnitModel.transform.parent;
        platform.transform.position = battleUnitModel.transform.position;
        platform.transform.rotation = battleUnitModel.transform.rotation;
        Renderer[] allRender = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
        foreach (Renderer r in allRender)
        {
            r.castShadows = false;
        }
        Transform shadow = battleUnitModel.transform.FindChild("Shadows");

        if (shadow != null)
        {
            shadow.gameObject.SetActive(false);
        }
        // Combined bounds of all the model's renderers, measured after shadows are turned off.
        Bounds bounds = UIRoot3DControl.GetBounds(allRender);

        float height = bounds.size.y;
        float width = Mathf.Max(bounds.size.x, bounds.size.z);

        float angle_normalizer = Mathf.Clamp((width / height) / 2f, 0.75f, 1.5f);
        float uiOffset = angle_normalizer * height * 4f;
        DicBattleUnitUIParam db2 = LocalConfigManager.Instance.GetDicBattleUnitUIParam(db.model);
        if (db2 != null)
        {
            // zoom far the camera far away from units along z axis
            c.transform.localPosition = new Vector3(0f, 5.5f, 22f);
            // shift camera up along yaxis of world. so that we "hide" a bit model at the bottom of the camera view
            int x = 0;
            int z = 0;
            // The camera is aimed at a point whose x and z depend on whether the model's bounds
            // centre lies below 10 on x.
            if (bounds.center.x < 10)
            {
                x = z = 0;
            }
            else
            {
                x = z = 200;
            }
            c.transform.LookAt(new Vector3(x, -49998.6f, z));
        }
        else
        {
            // zoom far the camera far away from units along z axis
            c.transform.localPosition = new Vector3(0f, 5.5f, 22f);
            // shift camera up along yaxis of world. so that we "hide" a bit model at the bottom of the camera view
            int x = 0;
            int z = 0;
            if (bounds.center.x < 10)
            {
                x = z = 0;
            }
            else
            {
                x = z = 200;
            }
            c.transform.LookAt(new Vector3(x, -49998.6f, z));
        }

        // Turns the model 30 degrees about the vertical axis after the camera has been framed.
        battleUnitModel.transform.Rotate(Vector3.up, 30);


        UnitAnimationControl unitControl = battleUnitModel.GetComponent<UnitAnimationControl>();


        unitControl.Initialize();
        // animation demo of this unit
        if (ArmyData.Instance.IsUnitActuallySoldierModel(db.type, db.subtype))
        {
            unitControl.DoAnimationAttack();
        }
        else
        {
            unitControl.DoAnimationIdle();
        }


    }
    #region 研发
    /// <summary>
    /// Registers this window with the draw button, prices it, and scales it up from a tenth of its
    /// size over two seconds.
    /// </summary>
    private void InitButtonAsync()
    {
        devButtonTank.Init(this, this);
        devButtonTank.UpdatePricing();

        iTween.ScaleFrom(devButtonTank.gameObject, Vector3.one * 0.1f, 2f);
    }
    public void OnParts_Free(object o)
    {
        // Unity's object check skips the refresh if the button has been destroyed.
        if (devButtonTank) devButtonTank.UpdatePricing();
    }
    #region implements
    /// <summary>
    /// A Draw event uses the button that raised it, while ReDraw from the reward animation reuses
    /// the last stored button. Draw_EndOK only writes a log line.
    /// </summary>
    public void HandleEvent(GUIDevelop.Event evnt)
    {
        if (evnt.type == GUIDevelop.Event.Type.Draw)
        {
            HandleDrawExcute((ItemDevelopButton)evnt.Owner);
        }
        else if (evnt.type == GUIDevelop.Event.Type.ReDraw)
        {
            HandleDrawExcute(devButtonTank);
        }
        else if (evnt.type == GUIDevelop.Event.Type.Draw_EndOK)
        {
            Debug.Log("end");
        }
    }
    /// <summary>
    /// Stores the button for later redraws and starts the draw. If there is no button or ExcuteDraw
    /// returns false, the draw is ended at once with Draw_EndOK; otherwise the result arrives later
    /// through the Parts_Draw observer.
    /// </summary>
    void HandleDrawExcute(ItemDevelopButton excute)
    {
        devButtonTank = excute;
        EventDelegate.Callback doEvnt = () =>
        {
            GUIDevelop.Event e = new GUIDevelop.Event();
            e.type = GUIDevelop.Event.Type.Draw_EndOK;
            this.HandleEvent(e);
        };

        if (devButtonTank != null && devButtonTank.ExcuteDraw())
        {
            Debug.Log("");
        }
        else
        {
            doEvnt();
        }
    }
    /// <summary>
    /// A draw can change the activity score, so the activity data is refetched first; the drawn
    /// items are then shown, or the draw is ended if there are none.
    /// </summary>
    void TryShowDrawResult(object ob = null)
    {
        GameDataManager.Instance.activityData.GetActivityLimitsDataFromServer(GetDataFromServerCallBack);
        var items = PartsData.Instance.GetItemDrawResult();
        if (items.Count > 0)
        {
            ShowDrawResult(items);
        }
        else
        {
            GUIDevelop.Event e = new GUIDevelop.Event();
            e.type = GUIDevelop.Event.Type.Draw_EndOK;
            this.HandleEvent(e);
        }
    }

    /// <summary>
    /// Turns drawn items into Draw-type animation entries, opens the animation window with a redraw
    /// button and an end button, and schedules the cached pop-ups.
    /// </summary>
    public List<GameObject> ShowDrawResult(List<PartsData.PartsDrawItem> items)
    {
        List<GUIGetRewardAnimation.dataprefab> rewardlist = new List<GUIGetRewardAnimation.dataprefab>();

        foreach (var c in items)
        {
            GUIGetRewardAnimation.dataprefab temp = new GUIGetRewardAnimation.dataprefab();
            temp.dataType = GUIGetRewardAnimation.ItemType.Draw;
            temp.borderName = PartsData.GetItemBGName(c.DicItem.rare);
            temp.dataId = c.DicItem.itemId;
            temp.iconName = c.DicItem.icon;
            temp.dataRare = c.DicItem.rare;
            // Rarity is clamped to the NORMAL to EXTREMIT range before the colour prefix is
            // chosen.
            temp.dataName = PartsData.GetItemNameEncodeColor(Mathf.Clamp(c.DicItem.rare, (int)rennotia.Item_Rare_Def.NORMAL, (int)rennotia.Item_Rare_Def.EXTREMIT))
                           + LocalConfigManager.Instance.GetWordByID(c.DicItem.itemIndex);
            temp.dataNum = c.Item.num;
            temp.ispart = PartsData.Instance.IsThisItemUnitParts(c.DicItem);

            rewardlist.Add(temp);
            

        }
        // Default price text and button label are used only when no draw button is stored.
        string dianum = "2890";
        string buttonName = LocalConfigManager.Instance.GetScriptWordByID(80000627, "继续研发");
        if (devButtonTank != null)
        {
            dianum = devButtonTank.GetRedrawPrice() + string.Empty;
            buttonName = devButtonTank.GetRedrawName();
        }
        Destroy(battleUnitModel.GetComponent<AutoRotation>());
        curModelEuler = battleUnitModel.transform.localRotation;
        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardlist,
                                                                    (GUIGetRewardAnimation guiAnim) =>
                                                                    {
                                                                        GUIGetRewardAnimation.ButtonConfig configl = new GUIGetRewardAnimation.ButtonConfig();
                                                                        configl.visible = true;
                                                                        configl.Name = buttonName;
                                                                        configl.DiamandNum = dianum;
                                                                        configl.OnClicked = () =>
                                                                        {
                                                                            // While a guide is active, the redraw button does
                                                                            // nothing.
                                                                            if (GuideManager.Instance.ableGuide)
                                                                            {
                                                                                return;
                                                                            }
                                                                            GUIDevelop.Event evnt = new GUIDevelop.Event();
                                                                            evnt.type = GUIDevelop.Event.Type.ReDraw;
                                                                            this.HandleEvent(evnt);

                                                                            guiAnim.Hide();
                                                                        };

                                                                        GUIGetRewardAnimation.ButtonConfig configr = new GUIGetRewardAnimation.ButtonConfig();
                                                                        configr.visible = true;
                                                                        configr.OnClicked = () =>
                                                                        {
                                                                            GUIDevelop.Event evnt = new GUIDevelop.Event();
                                                                            evnt.type = GUIDevelop.Event.Type.Draw_EndOK;
                                                                            this.HandleEvent(evnt);
                                                                            // After the draw ends, an active guide is told the
                                                                            // end-develop step was clicked.
                                                                            if (GuideManager.Instance.ableGuide)
                                                                            {
                                                                                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnEndDevelopFree);
                                                                            }
                                                                        };
                                                                        guiAnim.RegisterButton(configl, configr);

                                                                    });
        // Invoke finds PopGetItems by name, so renaming that method would silently stop the cached
        // pop-ups from showing.
        Invoke("PopGetItems", 3f);
        return null;
    }
    /// <summary>
    /// Queues every cached pop-up with the pop-up manager and then clears the cache, so each one
    /// shows once.
    /// </summary>
    public void PopGetItems()
    {
        if (cacheItems.Count > 0)
        {
            foreach (var item in cacheItems)
            {
                PopUpTipManager.Instance.QuenePopTip(item);
            }
            cacheItems.Clear();
        }
    }
    #endregion
    #endregion
}
