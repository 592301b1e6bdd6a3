/*
 * Shows a reward popup: Show takes a list of dataprefab entries and lays out up to 20 item cells
 * in rows of five on a small or large background. One coroutine then reveals the cells one at a
 * time, and another shows the close and option buttons after half a second. When a revealed item
 * is a battle-unit blueprint found in the player's unlock list, the reveal pauses while
 * display3DModel renders the unit into a render texture, until a click closes it. Show also
 * reports every reward to ThirdSDKManager and may add a purchase line for Draw rewards. The reveal
 * coroutine and OnClick share timeLength, rewarddata and isStartTankAnimation, and Hide stops the
 * coroutines and hands back the render-texture instance.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;
using rennotia;

/// <summary>
/// Window opened with a List&lt;dataprefab&gt; as its Show argument; buttons supplied through
/// RegisterButton take effect the next time ShowButtons runs.
/// </summary>
public class GUIGetRewardAnimation : GUIWindow
{
    /// <summary>
    /// The values run 0 through 31 with no gaps, because each explicit number (SignType = 8,
    /// FirstCharge = 14 and onward) equals the value the implicit numbering would give at that
    /// point.
    /// </summary>
    public enum ItemType
    {
        ResourceTypeMine,
        ItemType,
        BattleType,
        MallType,
        TaskType,//任务奖励
        Exchange,//兑换奖励
        mailType,//邮件奖励
        depot,//仓库取出物品
        SignType = 8,//签到
        SevenDaySign,//七天签到奖励
        Cointinue,//每日累充
        CountCharge,//累计充值
        SlotMachine,//老虎机
        CountConsume,//累计消费
#region 英文中文版充值活动
        FirstCharge = 14,//连续充值充值
        CopyActivity = 15, //每个副本内的限时挑战奖励。不是每个副本开启的时间都不同。
        ArenaIntergralItem = 16, //竞技场积分兑换奖励
        ActiveActivity = 17, //活跃度兑换
        Discovering = 18, //探索挑战奖励
        BuildingLv = 19, //玩家总建筑等级达到后直接领奖
        LoginCount = 20, //玩家登陆次数
        InvestType = 21, //军备投资
#endregion
        carnivalType = 22,
        CopyCampaignStarReward = 23, //副本通关奖励
        VipPackege=24,//VIP礼包

        PutInStaff = 25,		//投放物资

        #region 商城
        ShopMain = 26,
        ShopWangpai = 27,
        ShopPVPRuntimeShop = 28,
        ShopArenaShop = 29,
        #endregion
        #region 研发
        Draw = 30,
        #endregion 
        None = 31,
    }

    /// <summary>
    /// 奖励信息[道具信息]
    /// </summary>
    public class dataprefab
    {

        public ItemType dataType;
        public int dataId;
        public int dataNum;
        public string dataName;
        public int dataRare;
        public string iconName;
        public string borderName;
        public bool isbuff;
        public bool ispart;
        /// <summary>
        /// Empty means no ranking; Show compares against string.Empty, so any other text, even
        /// whitespace, makes the ranking label visible.
        /// </summary>
        public string rankingText = string.Empty;
        public string buffPerCent = string.Empty;
        public string buffTime = string.Empty;

        /// <summary>
        /// Maps dataType to a localized source name, with the Chinese text as fallback. Every named
        /// value except None has its own case, so None and any cast integer outside the enum reach
        /// the default.
        /// </summary>
        public string RewardFrom()
        {
            switch (dataType)
            {
                case ItemType.ResourceTypeMine://资源岛
                    return LocalConfigManager.Instance.GetScriptWordByID(80001368, "资源岛物资");
                case ItemType.ItemType://物品
                    return LocalConfigManager.Instance.GetScriptWordByID(80001369, "物品");
                case ItemType.BattleType://战斗单位
                    return LocalConfigManager.Instance.GetScriptWordByID(80001370, "战斗单位");
                case ItemType.MallType://商城
                    return LocalConfigManager.Instance.GetScriptWordByID(80001371, "商城");
                case ItemType.TaskType://任务
                    return LocalConfigManager.Instance.GetScriptWordByID(80001372, "任务");
                case ItemType.Exchange://物资兑换
                    return LocalConfigManager.Instance.GetScriptWordByID(80001337, "物资兑换");
                case ItemType.mailType://邮件
                    return LocalConfigManager.Instance.GetScriptWordByID(80001373, "邮件");
                case ItemType.depot://仓库
                    return LocalConfigManager.Instance.GetScriptWordByID(80000208, "仓库");
                case ItemType.SignType://签到
                    return LocalConfigManager.Instance.GetScriptWordByID(80001374, "签到");
                case ItemType.SevenDaySign://七天签到
                    return LocalConfigManager.Instance.GetScriptWordByID(80001375, "七天签到");
                case ItemType.InvestType://军备投资
                    return LocalConfigManager.Instance.GetScriptWordByID(80001376, "军备投资");
                case ItemType.Cointinue://每日累充
                    return LocalConfigManager.Instance.GetScriptWordByID(80000354, "天天爱充值");
                case ItemType.CountCharge://累计充值
                    return LocalConfigManager.Instance.GetScriptWordByID(80001427, "累计充值");
                case ItemType.SlotMachine://老虎机
                    return LocalConfigManager.Instance.GetScriptWordByID(80001428, "黑金计划");
                case ItemType.CountConsume://累计消费
                    return LocalConfigManager.Instance.GetScriptWordByID(80001429, "累计消费");
#region 英文中文版充值活动
                case ItemType.FirstCharge://首冲
                    return LocalConfigManager.Instance.GetScriptWordByID(80001430, "首充");
                case ItemType.CopyActivity://限时征战
                    return LocalConfigManager.Instance.GetScriptWordByID(80000351, "限时征战");
                case ItemType.ArenaIntergralItem://竞技场积分
                    return LocalConfigManager.Instance.GetScriptWordByID(80001431, "竞技场积分");
                case ItemType.ActiveActivity://活跃度
                    return LocalConfigManager.Instance.GetScriptWordByID(80000897, "活跃度");
                case ItemType.Discovering://寻宝
                    return LocalConfigManager.Instance.GetScriptWordByID(80001144, "寻宝");
                case ItemType.BuildingLv://建筑
                    return LocalConfigManager.Instance.GetScriptWordByID(80000350, "建筑大师");
                case ItemType.LoginCount://登陆
                    return LocalConfigManager.Instance.GetScriptWordByID(80001432, "累计登陆");
#endregion
                case ItemType.carnivalType:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000803, "嘉年华");
                case ItemType.CopyCampaignStarReward:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001378, "副本通关");
                case ItemType.VipPackege:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001143, "VIP礼包");
                case ItemType.PutInStaff:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001379, "物资投放");
                case ItemType.ShopMain:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000846, "主商店");
                case ItemType.ShopPVPRuntimeShop:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001380, "战争之王商店");
                case ItemType.ShopWangpai:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001381, "王牌指挥商店");
                case ItemType.ShopArenaShop:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001382, "嘉年华商店");
                case ItemType.Draw:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000275, "研发");
                default:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001383, "奖励");
            }
        }
    }

    /// <summary>
    /// typeId in DicItem that marks an item as a battle-unit blueprint; items of this type trigger
    /// the 3D display and stop the fast reveal.
    /// </summary>
    const int BattleUnitItemTypeId = 23;

    public UnityEngine.Transform bg;
    public UnityEngine.Transform bigBg;
    public UILabel rankingLabel;
    /// <summary>
    /// Starting x of a row, indexed by item count minus one. Cells are 100 apart, so each row is
    /// centred: 3 items start at -100 and sit at -100, 0 and 100; 5 or more start at -200.
    /// </summary>
    List<int> posHList = new List<int>(new int[] { 0, -50, -100, -150, -200 });
    /// <summary>
    /// Y of the top row, indexed by row count minus one, so that taller grids start higher: 2 rows
    /// start at 60 and 4 rows at 145.
    /// </summary>
    List<int> posVList = new List<int>(new int[] { 0, 60, 120, 145 });
    /// <summary>
    /// Vertical distance between rows. Show lowers it to 105 for more than 15 rewards so that four
    /// rows fit.
    /// </summary>
    int gap = 120;
    public GameObject itemPrefab;
    public Transform container;
    public Transform starContainer;
    public UILabel unittips;
    public UILabel uiname;
   
    List<dataprefab> rewarddata =new List<dataprefab>();
    /// <summary>
    /// Index of the last revealed cell; -1 means none yet. The reveal coroutine increments it, and
    /// OnClick reads it to know where fast reveal should start.
    /// </summary>
    int timeLength = -1;

    #region 3d model
    /// <summary>
    /// Settings for one optional button, applied by InitUI to a button found under the active
    /// background.
    /// </summary>
    public class ButtonConfig
    {
        public bool visible;
        public string Name;
        public EventDelegate.Callback OnClicked;
        public string DiamandNum;
        /// <summary>
        /// Does nothing to the button's labels or handler when visible is false. A null DiamandNum
        /// hides Label_Diamand, and a null Name leaves the label text that is already there.
        /// </summary>
        public void InitUI(Transform button)
        {
            button.gameObject.SetActive(visible);
            if (visible)
            {
                if (DiamandNum == null)
                    UIUtil.ActiveChildInSafe(button, "Label_Diamand", false);
                else
                    UIUtil.SetChildTextInSafe(button, "Label_Diamand", DiamandNum);
                if (Name != null)
                    UIUtil.SetChildTextInSafe(button, "Label", Name);
                // The handler is removed before it is added, so repeated calls keep a single one.
                UIEventListener.Get(button.gameObject).onClick -= OnClick;
                UIEventListener.Get(button.gameObject).onClick += OnClick;
            }
        }
        /// <summary>
        /// Forwards a click to OnClicked when one is set; a null callback makes the click do
        /// nothing.
        /// </summary>
        public void OnClick(GameObject go)
        {
            if (OnClicked != null)
                OnClicked();
        }
    }

    public Transform modelContainer;
    public Transform modelDisplay;
    public GameObject modeBgAnimation;
    public UIEventListener clickToCloseAnimation;
    Transform tPrefabInstance;
    GameObject battleUnitModel;
    /// <summary>
    /// True while a 3D unit is on screen. The reveal coroutine waits on it, and the close click and
    /// ClickToShowFast clear it.
    /// </summary>
    bool isStartTankAnimation = false;

    #endregion

    public override void Awake()
    {
        base.Awake();
        isStartTankAnimation = false;
    }

    /// <summary>
    /// data must be a List&lt;dataprefab&gt;; the as cast keeps the caller's list itself, so
    /// removing entries past 20 also shortens the caller's list.
    /// </summary>
    public override void Show(object data)
    {
        base.Show(data);
        timeLength = -1;
        this.bg.FindChild("Tx_JunXian").gameObject.SetActive(true);
        this.bigBg.FindChild("Tx_JunXian").gameObject.SetActive(true);
        rewarddata = data as List<dataprefab>;
        this.rankingLabel.gameObject.SetActive(false);
        // Old cells are detached before Destroy because Destroy only takes effect at the end of
        // the frame. Without detaching, the old cells named "0", "1" and so on would still be
        // found by FindChild.
        var cout = container.transform.childCount;
        for (int i = cout - 1; i >= 0; i--)
        {
            GameObject child = container.transform.GetChild(i).gameObject;
            child.transform.parent = null;
            GameObject.Destroy(child);
        }
        if (rewarddata.Count > 20)
        {
            rewarddata.RemoveRange(20, rewarddata.Count - 20);
        }
        // An empty list returns before any cell, button or coroutine is set up, so the window
        // stays open with no content and no buttons.
        if (rewarddata.Count == 0)
        {
            return;
        }
        // Up to 10 rewards use the small background and more use the large one; ShowButtons and
        // ShowDrawBuyString use the same threshold to pick their panel.
        bg.gameObject.SetActive(rewarddata.Count <= 10);
        bigBg.gameObject.SetActive(rewarddata.Count > 10);
        if (rewarddata.Count > 15)
            gap = 105;
        int x, y = 0;
        //计算行数
        var count = rewarddata.Count % 5 == 0 ? rewarddata.Count / 5 : rewarddata.Count / 5 + 1;
        // A single row takes its x from the item count and stays at y 0. More than one row always
        // starts at x -200 and takes y from the row count: 7 rewards put items 0 to 4 at y 60 and
        // items 5 and 6 at 60 - 120 = -60.
        if (rewarddata.Count <= 5)
            x = posHList[rewarddata.Count - 1];
        else
        {
            x = posHList[4];
            y = posVList[count - 1];
        }
        for (int i = 0; i < rewarddata.Count; i++)
        {
            var go = Instantiate(this.itemPrefab) as GameObject;
            go.transform.parent = container.transform;
            var tempx = x + i * 100;
            var tempy = y;
            // Indexes 5 to 9, 10 to 14 and 15 to 19 begin new rows at x again, each gap lower.
            // With 18 rewards the gap is 105 and the top is 145, so the rows sit at 145, 40, -65
            // and -170.
            if (i > 4 && i <= 9)
            {
                tempx = x + (i - 5) * 100;
                tempy = y - gap;
            }
            else if (i > 9 && i <= 14)
            {
                tempx = x + (i - 10) * 100;
                tempy = y - gap * 2;
            }
            else if (i > 14 && i <= 19)
            {
                tempx = x + (i - 15) * 100;
                tempy = y - gap * 3;
            }
            go.transform.localPosition = new Vector3(tempx,tempy,0);
            go.GetComponent<RewardResultItem>().inite(rewarddata[i]);
            // Cells are named by their index and start hidden; animationToShowItem and OnClick
            // find them by this name to reveal them.
            go.name = i + string.Empty;
            go.gameObject.SetActive(false);
            // Each entry with a ranking overwrites the label, so the last such entry in the list
            // is the one displayed.
            if (rewarddata[i].rankingText != string.Empty)
            {
                rankingLabel.text = rewarddata[i].rankingText;
                rankingLabel.gameObject.SetActive(true);
            }
            go.transform.localScale = Vector3.one;
        }
        StartCoroutine("animationToShowItem");
        StartCoroutine("animationToShowBTN");
        CountGetReward();
        ShowDrawBuyString();
    }

    /// <summary>
    /// Reports each reward to ThirdSDKManager under the source name of the first entry, and skips
    /// the whole list when that entry's type is None.
    /// </summary>
    private void CountGetReward()
    {
        ItemType type = rewarddata[0].dataType;
        if(type == ItemType.None)
            return;
        string from = rewarddata[0].RewardFrom();
        foreach(var tReward in rewarddata)
        {
            // Ids below 6 put dataNum into one of five resource slots, in the order id 1, 4, 3, 2,
            // 5, with zeros elsewhere. For example, id 3 with 500 sends (0, 0, 500, 0, 0, from),
            // and an id below 1 sends all zeros.
            if(tReward.dataId < 6)
            {
                ThirdSDKManager.Instance.DoCountPlayerResource(tReward.dataId == 1 ? tReward.dataNum : 0,
                                                               tReward.dataId == 4 ? tReward.dataNum : 0,
                                                               tReward.dataId == 3 ? tReward.dataNum : 0,
                                                               tReward.dataId == 2 ? tReward.dataNum : 0,
                                                               tReward.dataId == 5 ? tReward.dataNum : 0,
                                                               from);                
            }
            else if(tReward.dataId == 17)
            {
                ThirdSDKManager.Instance.AnalystRoleItem(false,CopyData.EDropType.feat.ToString(),tReward.dataName,tReward.dataNum,from);
            }
            else if (tReward.dataId == 888000005)
            {
                ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0,tReward.dataNum, from);
            }
            else
            {
                ThirdSDKManager.Instance.AnalystRoleItem(false, tReward.dataId.ToString(), tReward.dataName, tReward.dataNum, from);
            }
        }
    }

    /// <summary>
    /// The buttons appear after 0.5 s regardless of how far the item reveal has got.
    /// </summary>
    IEnumerator animationToShowBTN()
    {
        yield return new WaitForSeconds(0.5f);
        ShowButtons(rewarddata.Count > 10);

    }
    /// <summary>
    /// Each 0.05 s step reveals the next cell. The loop ends once timeLength reaches the count, one
    /// step after the last cell is shown.
    /// </summary>
    IEnumerator animationToShowItem()
    {
        while (timeLength < rewarddata.Count)
        {
            yield return new WaitForSeconds(0.05f);
            timeLength++;
            if (timeLength < rewarddata.Count)
            {
                Transform temp = container.FindChild(timeLength + string.Empty);
                if (temp != null)
                {
                    temp.gameObject.SetActive(true);
                }



                if (timeLength < rewarddata.Count && timeLength >= 0)
                {
                    // Only a blueprint whose itemId appears in UnlockBattleUnites pauses the
                    // reveal; other blueprints show just their cell.
                    DicItem diitem = LocalConfigManager.Instance.GetDicItem(rewarddata[timeLength].dataId);
                    if (diitem != null && diitem.typeId == BattleUnitItemTypeId)
                    {

                        List<Send_Unit_Pic_Get> list = PlayerData.Instance.UnlockBattleUnites;
                        foreach (var sendUnit in list)
                        {
                            if (diitem.itemId == sendUnit.itemId)
                            {
                                isStartTankAnimation = true;
                                display3DModel(diitem,sendUnit.isUnlock);

                                // The close click is set only after 2 s, so the model stays up for
                                // at least that long before a click can dismiss it.
                                yield return new WaitForSeconds(2f);

                                clickToCloseAnimation.onClick = delegate(GameObject p)
                                {
                                    isStartTankAnimation = false;
                                    close3DShow();
                                };
                               
                                // Polls every 0.1 s until the close click or ClickToShowFast
                                // clears the flag, then goes on to the next cell.
                                while (isStartTankAnimation)
                                {
                                    yield return new WaitForSeconds(0.1f);
                                }
                                
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Loads and frames the level-1 model of the unit in itemData.valueInfo. The owned-unit tip,
    /// which reports elite.picToPart as the part count, is shown only when islock is false, which
    /// is the value the reveal coroutine passes from isUnlock.
    /// </summary>
    public void display3DModel(DicItem itemData,bool islock=false)
    {
        bg.FindChild("Tx_JunXian").gameObject.SetActive(false);
        bigBg.FindChild("Tx_JunXian").gameObject.SetActive(false);
        modelContainer.gameObject.SetActive(true);
        modeBgAnimation.SetActive(true);
        DicBattleUnit lv1unit = LocalConfigManager.Instance.GetDicBattleUnitByID(itemData.valueInfo, 1);
        DicBattleUnitElite elite = LocalConfigManager.Instance.GetDicBattleUnitElite(lv1unit.battleUnitID);
        string str = LocalConfigManager.Instance.GetWordByID(itemData.itemIndex);
        unittips.gameObject.SetActive(false);
        uiname.text = str;
        if (!islock)
        {
            unittips.gameObject.SetActive(true);
            unittips.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000767, "已拥有{0}，已将图纸转换为{1}个碎片"),str, elite.picToPart);

        }
        ArmyData.BattleUnitEncapsulationData data = ArmyData.Instance.GetUnlockedBattleUnitByID(itemData.valueInfo);
        // Shows the star level of the player's unlocked unit, or the elite unlock star when the
        // unit is not unlocked yet.
        int lv = elite.unlockStar;

        if (data != null)
            lv = data.starLevel;

        var starCnt = starContainer.transform.childCount;
        // Collects one UISprite per child of starContainer in child order for SetUnitStarIcons;
        // the grid is repositioned afterwards to lay the icons out again.
        UISprite[] starIconArray = new UISprite[starCnt];
        for (int c = 0; c < starCnt; ++c)
        {
            GameObject child = starContainer.transform.GetChild(c).gameObject;
            starIconArray[c] = child.GetComponent<UISprite>();

        }
        ArmyData.UnitClassStarInfo.SetUnitStarIcons(starIconArray, lv);
        starContainer.GetComponent<UIGrid>().Reposition();
        // The render-texture instance is requested once and reused for later units. Any old model
        // is dropped before a new one is loaded. Hide returns the instance to
        // UIRoot3DControl.
        if (battleUnitModel != null)
        {
            GameObject.Destroy(battleUnitModel);
            battleUnitModel = null;
        }
        if (tPrefabInstance == null)
        {
            tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512, 256, 24);
        }
        Camera cam = tPrefabInstance.GetComponentInChildren<Camera>();
        cam.fieldOfView = 20f;
        cam.targetTexture.antiAliasing = 4;
        modelDisplay.GetComponentInChildren <UITexture>().mainTexture = cam.targetTexture;
        battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources(lv1unit.model);
        battleUnitModel.transform.parent = tPrefabInstance;
        battleUnitModel.transform.localPosition = Vector3.zero;
        battleUnitModel.transform.localScale = Vector3.one;
        battleUnitModel.transform.localRotation = Quaternion.Euler(0, 0, 0);
        LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);
        battleUnitModel.AddComponent<AutoRotation>().speed = 10;
        Renderer[] alls = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
        foreach (Renderer rend in alls)
            rend.castShadows = false;


        Transform shadow = battleUnitModel.transform.FindChild("Shadows");
        if (shadow != null)
            shadow.gameObject.SetActive(false);

        Bounds bounds = UIRoot3DControl.GetBounds(alls);
        float height = bounds.size.y;
        float modelAboutSize = Mathf.Max(bounds.size.x, bounds.size.z);
        // The camera distance grows with the model's height, scaled by its width-to-height ratio
        // kept within 0.75 to 1.5. A model 2 high and 4 across gives 4 / 2 / 2 = 1, so the
        // distance is 1 * 2 * 4 = 8; a very wide model stops at 1.5.
        float distance = Mathf.Clamp((float)modelAboutSize / height / 2.0f, 0.75f, 1.5f) * height * 4.0f;
        
        DicBattleUnitUIParam dicUIParam = LocalConfigManager.Instance.GetDicBattleUnitUIParam(lv1unit.model);
        // A UI parameter row for the model scales the distance and raises the look target by
        // cameraY; without one the camera sits at 1.5 times the height and looks at the bounds
        // centre.
        if (dicUIParam != null)
        {
            cam.transform.localPosition = new Vector3(0, height * 2.5f, distance * dicUIParam.cameraDistance);
            cam.transform.LookAt(bounds.center + new Vector3(0, dicUIParam.cameraY, 0));
        }
        else
        {
            cam.transform.localPosition = new Vector3(0, height * 1.5f, distance);
            cam.transform.LookAt(bounds.center);
        }
        battleUnitModel.transform.Rotate(Vector3.up, 30f);
        UnitAnimationControl tAniControl = battleUnitModel.GetComponent<UnitAnimationControl>();
        tAniControl.Initialize();
        tAniControl.DoAnimationIdle(false, false);
    }

    /// <summary>
    /// Lets a click close the display after 2 s, and after 2 more seconds closes it anyway while a
    /// render instance is still held.
    /// </summary>
    IEnumerator enableToCloseAnimation()
    {
        yield return new WaitForSeconds(2.0f);
        clickToCloseAnimation.onClick = delegate(GameObject p)
        {
            close3DShow();
        };
        yield return new WaitForSeconds(2.0f);
        if (tPrefabInstance != null)
        {
            clickToCloseAnimation.onClick = null;
            close3DShow();
        }
    }
    /// <summary>
    /// Hides the 3D panel, puts back the Tx_JunXian effects hidden by display3DModel, destroys the
    /// model and, while the guide is on, triggers the develop guide step.
    /// </summary>
    void close3DShow()
    {
        modelContainer.gameObject.SetActive(false);
        bg.FindChild("Tx_JunXian").gameObject.SetActive(true);
        bigBg.FindChild("Tx_JunXian").gameObject.SetActive(true);
        if (battleUnitModel != null)
        {
            NGUITools.Destroy(battleUnitModel);
            battleUnitModel = null;
        }
        modeBgAnimation.SetActive(false);

        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce);
        }
    }

	/// <summary>
	/// DismissOnClick closes the window. ClickToShowFast ends any 3D wait and reveals the cells
	/// from timeLength onward.
	/// </summary>
	protected override void OnClick(GameObject go)
    {
        base.OnClick(go);
        if (go.name == "DismissOnClick")
        {
            OnClose();
        }
        else if (go.name == "ClickToShowFast")
        {
            isStartTankAnimation = false;
            // The fast reveal starts at timeLength, which may still be -1 and is skipped by the
            // bounds check. It stops at the first blueprint cell, so the running coroutine reaches
            // that cell and shows its 3D model itself.
            if (timeLength < rewarddata.Count - 1)
            {
                for (int i = timeLength; i < rewarddata.Count; i++)
                {
                    if (i < rewarddata.Count && i >= 0 && rewarddata[i] != null)
                    {
                        DicItem diitem = LocalConfigManager.Instance.GetDicItem(rewarddata[i].dataId);
                        Transform temp = container.FindChild(i + string.Empty);
                        if (temp != null)
                        {
                            temp.gameObject.SetActive(true);
                        }

                        if (diitem != null && diitem.typeId == BattleUnitItemTypeId)
                        {
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stopping the coroutines first ends the reveal and any 3D wait before the render instance is
    /// returned.
    /// </summary>
    public override void Hide()
    {
        StopAllCoroutines();
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            tPrefabInstance = null;
        }
        // Rewards whose first entry is a seven-day sign reward also close GUILoginSign. The count
        // check guards against an empty list and is safe before the first Show, because rewarddata
        // starts as an empty list.
        if(rewarddata.Count > 0 && rewarddata[0].dataType == ItemType.SevenDaySign)
        {
        	GUILoginSign tWindowLoginSign = GUIManager.Instance.GetWindow<GUILoginSign>();
        	if(tWindowLoginSign!=null)
        	{
        		tWindowLoginSign.Hide();
        	}
        }
        //获取超值战车活动窗口刷新ui
        var window = GUIManager.Instance.GetWindow<GUISuperUnitsActivity>();
        if (window != null && window.IsShow)
        {
            window.RefreshModelShow();
        }
        base.Hide();
    }

    #region add custom button
    public ButtonConfig mOnOption;
    public ButtonConfig mOnOK;
    
    /// <summary>
    /// Stores the configs only; they are applied when animationToShowBTN calls ShowButtons. A null
    /// config leaves its button as it is, except that a null OK config always shows the close
    /// button.
    /// </summary>
    public void RegisterButton(ButtonConfig onOption, ButtonConfig onOK)
    {
        mOnOption = onOption;
        mOnOK = onOK;
    }

    void ShowButtons(bool BigBg)
    {
        if (BigBg)
        {
            var btnOK = bigBg.FindChild("CloseBtn");
            var btnExtra = bigBg.FindChild("Button_Option");
            if (mOnOption != null)
            {
                mOnOption.InitUI(btnExtra);
            }
            if (mOnOK != null)
            {
                mOnOK.InitUI(btnOK);
            }
            else
            {
                btnOK.gameObject.SetActive(true);
            }
            // When both buttons are configured and visible they are spread to x +100 and -100;
            // otherwise they keep their positions from the prefab.
            if (mOnOption != null && mOnOK != null && mOnOption.visible && mOnOK.visible)
            {
                btnOK.localPosition = new Vector3(100, btnOK.localPosition.y, 0);
                btnExtra.localPosition = new Vector3(-100, btnExtra.localPosition.y, 0);
            }
        }
        else
        {
            
            var btnOK = bg.FindChild("CloseBtn");
            var btnExtra = bg.FindChild("Button_Option");
            if (mOnOption != null)
            {
                mOnOption.InitUI(btnExtra);
            }
            if (mOnOK != null)
            {
                mOnOK.InitUI(btnOK);
            }
            else
            {
                btnOK.gameObject.SetActive(true);
            }
            if (mOnOption != null && mOnOK != null && mOnOption.visible && mOnOK.visible)
            {
                btnOK.localPosition = new Vector3(100, btnOK.localPosition.y, 0);
                btnExtra.localPosition = new Vector3(-100, btnExtra.localPosition.y, 0);
            }


            // Only the small panel registers its close button with the develop guide step; the
            // large panel does not.
            if (GuideManager.Instance.ableGuide)
            {
                GameObject tempGO = btnOK.gameObject;
                GuideManager.Instance.setDicForGuideStepAndTrans(
                    BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnEndDevelopFree
                    , tempGO);
            }
        }


    }
    #endregion

    private void ShowDrawBuyString()
    {
        bool isBig = rewarddata.Count > 10;
        // The purchase text appears only for Draw rewards when the game language is
        // ELanguage.Cn and a cached purchase exists. In every other case the label is
        // set to empty, which clears text left from an earlier show.
        bool isMatchedLanguage = GameDefines.GameLanguage == ELanguage.Cn;
        bool isShowDraw = isMatchedLanguage && rewarddata[0].dataType == ItemType.Draw;
        string tString = string.Empty;

        if (PartsData.Instance.cacheBuyItem != null && isShowDraw)
        {
            tString = LocalConfigManager.Instance.GetScriptWordByID(80001362, "成功购买{0}个{1},赠送:");
            string tName = PartsData.Instance.cacheBuyItem.DepotName;

            // NGUI's [-] closes the last colour tag, so appending it keeps a coloured item name
            // from tinting the text that follows.
            if (!tName.Contains("[-]"))
            {
                tName += "[-]";
            }
            tString = string.Format(tString,
                PartsData.Instance.cacheBuyItem.Num,
                tName);
            ThirdSDKManager.Instance.AnalystRoleItem(false,PartsData.Instance.cacheBuyItem.ItemId.ToString(),PartsData.Instance.cacheBuyItem.DepotName,PartsData.Instance.cacheBuyItem.Num,LocalConfigManager.Instance.GetScriptWordByID(80000275, "研发"));
        }

        if (isBig)
        {
            UIUtil.SetChildTextInSafe(bigBg, "cacheDrawString", tString);
        }
        else
        {
            UIUtil.SetChildTextInSafe(bg, "cacheDrawString", tString);
        }
    }
}
