/*
 * Sub-panel that shows the result of a blood-defender run: a message with the number of waves
 * repelled, a grid of reward boxes, a list of reward items and how many free draws remain. Show
 * builds the box grid only until GetReward sets isSent; after that it only replays particles on
 * the boxes already there. While shown, it widens the main UI camera's culling mask to include
 * GUI3D and listens for ShowBloodDefendReward to refresh the free-draw count. Hide undoes both, so
 * Show and Hide must stay paired. OpenBoxes and ReleaseGetFlyIcon are coroutines that click the
 * boxes in turn and animate flying icons.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GUIDefendeRewards : GUIWinContent
{
    public UIGrid grid;
    public GameObject itemPrefab;
    public UISprite flyIconPrefab;
    public UISprite label_10;
    public UISprite label_1;
    public UILabel label_RewardText;
    public UILabel Label_RewardDesc;
    public UILabel freeToCardDesc;
    public UIGrid rewardContainer;
    public GameObject rewardItem;
    private GUIBloodDefender mRoot;
    int orgMask;


    /// <summary>
    /// Set by GetReward; decides whether Show rebuilds the box grid or keeps it.
    /// </summary>
    bool isSent = false;

    List<GameObject> gameObjectList = new List<GameObject>();

    public List<CBlood_Box_Info> rewardItemList = new List<CBlood_Box_Info>();

    public override void Init(GUIWindow gui)
    {
        base.Init(gui);
        mRoot = (GUIBloodDefender)gui;
    }

    #region 子窗口接口
    public override void Show()
    {
        base.Show();
        // Only waves 1 to 10 get the "repelled N waves" text; 0, negatives and values above 10,
        // for example 11, get the "none repelled" text.
        if (BloodDefenderData.Instance.iCurrentWave > 0 && BloodDefenderData.Instance.iCurrentWave <= 10)
        {
            label_RewardText.text = LocalConfigManager.Instance.GetScriptWordByID(80000399, "恭喜你击退了") + BloodDefenderData.Instance.iCurrentWave +
            LocalConfigManager.Instance.GetScriptWordByID(80000400, "波敌人！！");
        }
        else
        {
            label_RewardText.text = LocalConfigManager.Instance.GetScriptWordByID(80000401, "很遗憾你一波敌人都没击退！！");
        }
        Label_RewardDesc.text = LocalConfigManager.Instance.GetWordByID(20020002);
        if (!isSent)
        {
            grid.transform.ClearChild();
            List<CBlood_Box_Info> rewardinfo = BloodDefenderData.Instance.GetRewards();
            for (int i = 0; i < rewardinfo.Count; i++)
            {
                GameObject boxObj = NGUITools.AddChild(grid.gameObject, itemPrefab);
                ItemRewardBox boxCom = boxObj.GetComponent<ItemRewardBox>();
                // Boxes are numbered from 1. A number found in HaveRewardList starts NotOpen and
                // any other starts Closed; for example, HaveRewardList {2} with three rewards
                // gives Closed, NotOpen, Closed.
                boxCom.InitBox(boxObj, rewardinfo[i], i + 1, BloodDefenderData.Instance.HaveRewardList.Contains(i + 1) ? ItemRewardBox.BoxStatus.NotOpen : ItemRewardBox.BoxStatus.Closed);
            }
            grid.Reposition();
        }
        else
        {
            // After GetReward the boxes are kept and only told to replay their particles through a
            // "PlayParticles" message.
            ItemRewardBox[] items = grid.GetComponentsInChildren<ItemRewardBox>();
            foreach (ItemRewardBox it in items)
            {
                UICamera.Notify(it.gameObject, "PlayParticles", null);
            }
        }

        // Adds the GUI3D layer so the 3D box effects render while the panel is open; Hide sets the
        // mask back to GUI only.
        UICamera.mainCamera.cullingMask = 1 << LayerMaskDefine.GUI | 1 << LayerMaskDefine.GUI3D;

        HelpUtil.ClearChild(rewardContainer.transform);
        gameObjectList.Clear();
        var copyListData = BloodDefenderData.Instance.rewardItemList;
        for (int i = 0; i < BloodDefenderData.Instance.rewardItemList.Count; i++)
        {
            GameObject obj = (GameObject)(NGUITools.AddChild(rewardContainer.gameObject, rewardItem));
            var bloodRewardItem = obj.GetComponent<BloodRewardItem>();
            bloodRewardItem.inite(copyListData[i]);
            // Each row is named by its index: "0", "1" and so on.
            obj.name = i + "";
            gameObjectList.Add(obj);
        }
        rewardContainer.Reposition();

        // Registration is matched by the UnRegister in Hide; the call below fills the text once
        // without waiting for the event.
        ObserverManager.Instance.Register(ObserverManager.EType.ShowBloodDefendReward, showlefttimes);

        showlefttimes();
    }

    void showlefttimes(params object[] data)
    {
        int boxNum;
        // Wave 0 allows one box; otherwise the box count comes from the config entry for the
        // current wave and the player's camp.
        if (BloodDefenderData.Instance.iCurrentWave == 0)
        {
            boxNum = 1;
        }
        else
        {
            rennotia.DicCopyBloodInfo dic = LocalConfigManager.Instance.GetDicCopyBloodInfo(BloodDefenderData.Instance.iCurrentWave, (int)PlayerData.Instance.playerRoleBase.campId);
            boxNum = dic.boxNum;
        }
        // Free draws left are boxes allowed minus boxes opened; for example, boxNum 3 and
        // openBoxTimes 1 gives "2", and a zero or negative result shows the fixed 0 text.
        var lefttime = boxNum - BloodDefenderData.Instance.openBoxTimes;
        if (lefttime > 0)
        {
            freeToCardDesc.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000402, "你还可以免费抽取{0}次!"), lefttime);
        }
        else
        {
            freeToCardDesc.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000403, "你还可以免费抽取0次!"));
        }
    }

    /// <summary>
    /// Splits the rows into rewardType above 1000 and the rest, and sorts only the first group by
    /// rarity. It then rebuilds gameObjectList with that group first and the rest after it in their
    /// original order.
    /// </summary>
    void setRewardList(List<GameObject> listData)
    {
        List<GameObject> hightId = new List<GameObject>();
        List<GameObject> lowId = new List<GameObject>();

        foreach (var item in listData)
        {
            if (item.GetComponent<BloodRewardItem>().mBoxData.rewardType > 1000)
            {
                hightId.Add(item);
            }
            else
            {
                lowId.Add(item);
            }
        }
        hightId.Sort(Comparison);

        gameObjectList.Clear();
        gameObjectList.AddRange(hightId);
        gameObjectList.AddRange(lowId);
    }

    int Comparison(GameObject p1, GameObject p2)
    {
        DicItem o1 = LocalConfigManager.Instance.GetDicItem(p1.GetComponent<BloodRewardItem>().mBoxData.rewardType);
        DicItem o2 = LocalConfigManager.Instance.GetDicItem(p2.GetComponent<BloodRewardItem>().mBoxData.rewardType);
        // Subtracts o1 from o2 so that higher rarity sorts first; for example, rare 3 against 5
        // returns 2, which places p2 ahead.
        return o2.rare - o1.rare;
    }

    public override void Hide()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.ShowBloodDefendReward, showlefttimes);
        UICamera.mainCamera.cullingMask = 1 << LayerMaskDefine.GUI;
        base.Hide();
    }

    public override void OnClick(GameObject go)
    {
        if (go.name.StartsWith(itemPrefab.name))
        {
        }
    }
    #endregion

    /// <summary>
    /// Only sets the flag; the next Show then keeps the existing boxes instead of rebuilding them.
    /// </summary>
    public void GetReward()
    {
        isSent = true;
    }

    IEnumerator OpenBoxes()
    {
        // Boxes are gathered before the first wait, then each is sent an OnClick message 0.3 s
        // after the previous one.
        ItemRewardBox[] items = grid.GetComponentsInChildren<ItemRewardBox>();
        yield return new WaitForSeconds(0.3f);
        foreach (ItemRewardBox it in items)
        {
            UICamera.Notify(it.gameObject, "OnClick", null);
            yield return new WaitForSeconds(0.3f);
        }
    }

    /// <summary>
    /// 释放战力获取UI图片
    /// </summary>
    IEnumerator ReleaseGetFlyIcon(int resNum, Vector3 lUIlocalPosition, BuildingData.EBuildingFunctionType FunctionType)
    {
        string animName = string.Empty;
        // The number of icons is derived from the resource amount, not equal to it.
        int iconNum = GUITips.CaculateResNum2IconNum(resNum);
        animName = GUITips.GetResFlyIconAnimName(FunctionType);

        List<GameObject> listIcons = new List<GameObject>();
        // timespan is shared by the spawn delay below and by the durations of the second tweens in
        // the callbacks.
        float timespan = 0.12f;
        int count = 0;

        for (int i = 0; i < iconNum; i++)
        {
            UISprite icon = (UISprite)(Instantiate(flyIconPrefab));
            listIcons.Add(icon.gameObject);
            icon.transform.parent = grid.transform;
            icon.name = "Expicon";
            icon.spriteName = animName;
            icon.transform.localPosition = lUIlocalPosition;
            icon.transform.localScale = Vector3.one;
            icon.SetDimensions(icon.width * 3 / 4, icon.height * 3 / 4);



            UISpriteAnimation uianim = NGUITools.AddMissingComponent<UISpriteAnimation>(icon.gameObject);
            uianim.namePrefix = animName;
            uianim.framesPerSecond = 20;

            // The int overload of Random.Range excludes its maximum, so x lies in [-100, 100) and
            // y in [20, 200).
            float x = UnityEngine.Random.Range(-100, 100);
            float y = UnityEngine.Random.Range(20, 200);
            Vector3 targetPos = new Vector3();
            if (x > 0)
            {
                // The final x is drawn between x and a point 20 units nearer zero, so icons drift
                // slightly inward.
                targetPos.x = UnityEngine.Random.Range(x, x - 20);
            }
            else
            {
                targetPos.x = UnityEngine.Random.Range(x + 20, x);
            }

            targetPos.y = UnityEngine.Random.Range(y, y + 50);
            targetPos.z = -300;
            // The first tween goes to the random offset from the start point, not to targetPos, in
            // 0.5 s.
            TweenPosition tp = TweenPosition.Begin(icon.gameObject, 0.5f, lUIlocalPosition + new Vector3(x, y, -300f));

            tp.method = UITweener.Method.EaseInOut;
            // Each finished first tween bumps count. When all iconNum have finished, every icon
            // starts a second tween to the targetPos of the icon whose tween finished last, with
            // each duration 0.3 s longer than the one before. For example, if timespan is t, three
            // icons get 1.1+t, 1.4+t and 1.7+t seconds. count is then reset to 0.
            tp.SetOnFinished(() =>
            {
                count++;
                if (count >= iconNum)
                {
                    foreach (var item in listIcons)
                    {
                        timespan += 0.3f;
                        var tp2 = TweenPosition.Begin(item.gameObject, 0.8f + timespan, targetPos);
                        tp2.method = UITweener.Method.EaseOut;
                        tp2.SetOnFinished(() =>
                        {
                            count++;
                        });
                    }
                    count = 0;
                }
            });
            // Every icon is destroyed 3 s after creation, whether or not its tweens have ended.
            Destroy(icon.gameObject, 3f);
            if (tp)
            {
                // The gap between spawns shrinks by 0.002 s per icon, starting from 0.118 s.
                timespan -= 0.002f;
                yield return new WaitForSeconds(timespan);
            }
        }
    }

    private void ReleasePartsIcon()
    {
    }
}
