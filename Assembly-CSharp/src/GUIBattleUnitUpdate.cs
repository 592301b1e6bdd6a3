/*
 * Shows one battle unit's upgrade details, with current and next-level stats and the gold, diamond
 * and time costs, and either starts the upgrade with gold or finishes it at once for diamonds.
 * GUIBattleUnitUpList opens it and calls SetData. Show first hides every panel and registers three
 * observer events. The panels appear only when UpdateUI runs from a data-update callback, and each
 * observer event requests fresh unit data and redraws. Hide clears the unit and removes the
 * observers.
 */
using System;
using UnityEngine;
using BRAVIREN;

public class GUIBattleUnitUpdate : GUIWindow
{
    #region MemberVariables

    public UISprite spriteBuildingIcon;
    public UILabel lableName;
    public UILabel lableDesc;
    public Transform rootBasic;//顶层
    public Transform rootFinish;
    public Transform rootDoBtn;//升级按钮的右边：钻石、时间，并可以点升级按钮
    public Transform rootUping;//升级中

    public UILabel lableNeedGold;
    public UILabel lableNeedDia;
    public UILabel lableNeedTime;

    /// <summary>
    /// Red warning shown when the next level needs a higher unit center level than the current one.
    /// </summary>
    public UILabel lableLockAlert;

    /// <summary>
    /// Stat rows that show current values at max level and current against next-level values
    /// otherwise.
    /// </summary>
    public BattleUnitAbilityItem ItemLife;
    public BattleUnitAbilityItem ItemAttack;
    public BattleUnitAbilityItem ItemFront;
    public BattleUnitAbilityItem ItemSide;

    /// <summary>
    /// Experience row, visible only while another level remains; its text shows the upgrade's
    /// reward.
    /// </summary>
    public BattleUnitAbilityItem ItemExp;
    /// <summary>
    /// Unit being shown; set by SetData and cleared by Hide.
    /// </summary>
    ArmyData.BattleUnitEncapsulationData mUnitData = null;
    bool inited = false;
    #endregion

    #region Private方法

    private bool IsValid
    {
        get
        {
            return true;
        }
    }

    protected override void OnClick(GameObject go)
    {
        Debug.Log(this.name + " : OnClick " + go.name);

        // Gold upgrade: needs the unit center building and a high enough center level, then lets
        // the diamond purchase helper decide whether extra resources must be bought.
        if (go.name == "DoBtn")
        {
            Debug.Log("DoBtn id : " + mUnitData.battleUnitId + " type : " + mUnitData.type);
            Debug.Log("levelInfo.consumeGold : " + mUnitData.DicBattleUnitData.consumeGold + " roleGold : " + GameDataManager.Instance.playerData.playerRoleWealth.roleGold);
           
            //需要升级中心兵种升级才有用:隐藏该功能：没有建造升级中心时|升级中心正在建造中 
            BuildingControl building = NeedBuilding();
            // Without a unit center the click does nothing and shows no message.
            if (building == null)
                return;

            //层级判定
            if (IsLowCenter(true))
                return;

            //钻石确认框
            GUIUseDiamond.DiamondCallBack update = (GUIUseDiamond.BuyState buyState) =>
            {
                // Only an OK purchase sends the request. A response whose errorCode is 10000
                // closes both the list and this window, while other codes leave both open.
                if (buyState == GUIUseDiamond.BuyState.OK)
                {
                    ArmyData.Instance.SetUpgradeBattleUnit(mUnitData.battleUnitId, mUnitData.level + 1, 1, (Packet pack) =>
                        {
                            if (pack.data != null)
                            {
                                rennotia.Battle_Unit_Update_Res BLUPResponse = (rennotia.Battle_Unit_Update_Res)pack.data;
                                if (BLUPResponse.errorCode == 10000)
                                {
                                    GUIManager.Instance.HideWindow<GUIBattleUnitUpList>();
                                    OnClose();
                                }
                            }
                        });
                }
            };

            bool isShow = PlayerData.Instance.IsShowBuyResourceUseDiamond(0f, mUnitData.DicBattleUnitData.updateConsumeGold, 0, 0, 0, update);

            // When the helper returns false, the callback above is not used: the request goes out
            // without a response handler, and only this window closes, leaving the list window as
            // it is.
            if (!isShow)
            {
                //不需要钻石或已有钻石，直接升级
                ArmyData.Instance.SetUpgradeBattleUnit(mUnitData.battleUnitId, mUnitData.level + 1, 1, null);
                OnClose();
            }
        }
        else if (go.name == "FinishBtn")
        {
            Debug.Log("DoBtn id : " + mUnitData.battleUnitId + " type : " + mUnitData.type);
            
            //需要升级中心兵种升级才有用:隐藏该功能：没有建造升级中心时|升级中心正在建造中 
            BuildingControl building = NeedBuilding();
            if (building == null)
                return;

            //层级判定
            if (IsLowCenter(true))
                return;

            // The cost combines the full upgrade time and gold cost of the next level and is used
            // both in the text and by the confirm dialog.
            int consumeDiamond = GameDataManager.Instance.playerData.GetConsumeDiamond(mUnitData.DicBattleUnitData.updateConsumeTime, mUnitData.DicBattleUnitData.updateConsumeGold);
            string title = LocalConfigManager.Instance.GetScriptWordByID(80000145, "立即升级");
            string str1 = LocalConfigManager.Instance.GetScriptWordByID(80000073, "是否花费");
            string str2 = String.Format(LocalConfigManager.Instance.GetScriptWordByID(80000933, "钻石立即完成。"), consumeDiamond);
            string updateDesc = str1 + str2;

            Action action = () =>
            {
                // Same request as the gold path, but with 5 as the third argument and an empty
                // response handler; this window stays open and redraws only through its observer
                // registrations.
                ArmyData.Instance.SetUpgradeBattleUnit(mUnitData.battleUnitId, mUnitData.level+1, 5, (Packet pack) =>
                    {
                    });
            };

            GUIConfirm.Confirm(title, updateDesc, action, null, consumeDiamond, LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定"), GUIConfirm.moneyType.None);
        }

        // The early returns above skip the base handler.
        base.OnClick(go);
    }

    #endregion

    #region 成员方法

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="data"></param>
    public override void Show(object data)
    {
        if (!IsValid) return;

        base.Show(data);
       
        // All panels start hidden, so the previous unit's content is not shown before SetData's
        // update redraws them.
        rootBasic.gameObject.SetActive(false);
        rootFinish.gameObject.SetActive(false);
        rootUping.gameObject.SetActive(false);
        rootDoBtn.gameObject.SetActive(false);

        // Undone by RegisterNotify(false) in Hide.
        RegisterNotify(true);
    }

    /// <summary>
    /// Adds or removes OnBattleUnitInfo for the upgrade refresh, army unit update and unit info
    /// events together, keeping both sets symmetric.
    /// </summary>
    void RegisterNotify(bool Register)
    {
        if (Register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitUpgradeRefresh, OnBattleUnitInfo);
            ObserverManager.Instance.Register(ObserverManager.EType.PlayerArmyUnitUpdate, OnBattleUnitInfo);
            ObserverManager.Instance.Register(ObserverManager.EType.OnBattleUnitInfo, OnBattleUnitInfo);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitUpgradeRefresh, OnBattleUnitInfo);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerArmyUnitUpdate, OnBattleUnitInfo);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.OnBattleUnitInfo, OnBattleUnitInfo);
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public override void Hide()
    {
        if (!IsValid)
            return;

        // Clears the shown unit; a later Show needs SetData again.
        mUnitData = null;

        RegisterNotify(false);
        base.Hide();
    }

    /// <summary>
    /// Any of the three events asks the unit for fresh data with true as the second argument, then
    /// redraws; SetData makes the same call with false.
    /// </summary>
    void OnBattleUnitInfo(params object[] args)
    {
        //所有兵种的信息
        mUnitData.UpdateDataFromServer(delegate()
        {
            UpdateUI();
        }, true);
    }

    /// <summary>
    /// Stores the unit and redraws once its data update calls back.
    /// </summary>
    public void SetData(ArmyData.BattleUnitEncapsulationData data)
    {
        mUnitData = data;
        mUnitData.UpdateDataFromServer(delegate()
        {
            UpdateUI();
        }, false);
    }


    /// <summary>
    /// Draws the whole panel from mUnitData; it returns while isShow is false, so a callback
    /// arriving then changes nothing.
    /// </summary>
    void UpdateUI()
    {
        if (!isShow) return;

        rootBasic.gameObject.SetActive(true);
        rootFinish.gameObject.SetActive(true);
        rootUping.gameObject.SetActive(true);
        rootDoBtn.gameObject.SetActive(true);
        // Current gold is read to color the gold cost.
        int curGold = PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.GoldFactory);
        UIAtlasData.Instance.AssemBleAtlas(spriteBuildingIcon, mUnitData.DicBattleUnitData.icon);
        lableName.text = LocalConfigManager.Instance.GetScriptWordByID(80000146, "兵种升级");
        // At max level the stat rows show current values only; otherwise the next level's unit is
        // fetched for comparison.
        bool topLevel = mUnitData.IsTopLevel();
        if (topLevel)
        {
            ItemLife.UpdateData(mUnitData);
            ItemAttack.UpdateData(mUnitData);
            ItemFront.UpdateData(mUnitData);
            ItemSide.UpdateData(mUnitData);
        }
        else
        {
            var nextUnit = mUnitData.GetNextLevelUnit();
            ItemLife.UpdateDataLevelUp(mUnitData, nextUnit);
            ItemAttack.UpdateDataLevelUp(mUnitData, nextUnit);
            ItemFront.UpdateDataLevelUp(mUnitData, nextUnit);
            ItemSide.UpdateDataLevelUp(mUnitData, nextUnit);
        }
        // English puts the level number before the level word, and other languages put the word
        // first; a level 3 unit shows 3 before the arrow and 4 after it.
        if (GameDefines.GameLanguage == ELanguage.En)
        {
            if (topLevel)
                lableDesc.text = mUnitData.level + LocalConfigManager.Instance.GetScriptWordByID(80000685, "级(满级)");
            else
                lableDesc.text = mUnitData.level + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + "->" + (mUnitData.level + 1) + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
        }
        else
        {
            if (topLevel)
                lableDesc.text = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + "(" + mUnitData.level + LocalConfigManager.Instance.GetScriptWordByID(80000713, "满级") + ")";
            else
                lableDesc.text = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + mUnitData.level + "->" + LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + (mUnitData.level + 1);
        }

        // Costs and the lock warning appear only while the unit center is not being built and no
        // unit is upgrading; otherwise the else branch hides them.
        bool bUnderConstructOfUnitCenter = BuildingData.Instance.IsunderConstructing(BuildingData.EBuildingFunctionType.UnitCenter);
        if (!bUnderConstructOfUnitCenter && !ArmyData.Instance.battleUnitUpgradeData.IsAnyUnitUpdating())
        {
            if (topLevel)
            {
                lableNeedGold.transform.parent.gameObject.SetActive(false);
                lableNeedDia.transform.parent.gameObject.SetActive(false);

                this.ItemExp.gameObject.SetActive(false);
            }
            else
            {
                //经验
                this.ItemExp.gameObject.SetActive(true);
                this.ItemExp.UpdateData(mUnitData);
                this.ItemExp.labelTxt.text = "[00FF00]+" + mUnitData.DicBattleUnitData.updateRewardExp;
                // The gold row hides when the gold cost is negative.
                lableNeedGold.transform.parent.gameObject.SetActive(mUnitData.DicBattleUnitData.updateConsumeGold < 0 ? false : true);
                lableNeedDia.transform.parent.gameObject.SetActive(true);
                // Green when current gold covers the cost, red otherwise; e.g. 500 gold against a
                // cost of 800 gives a red 800, and against a cost of 500 gives green.
                lableNeedGold.text = ((curGold - mUnitData.DicBattleUnitData.updateConsumeGold >= 0) ? "[00FF00]" : "[FF0000]") + (mUnitData.DicBattleUnitData.updateConsumeGold);

                lableNeedDia.text = string.Empty + GameDataManager.Instance.playerData.GetConsumeDiamond(mUnitData.DicBattleUnitData.updateConsumeTime, mUnitData.DicBattleUnitData.updateConsumeGold);
                lableNeedTime.text = HelpUtil.GetTimeFormatInSeconds(mUnitData.DicBattleUnitData.updateConsumeTime);
            }

            //层级判定
            var isLow = IsLowCenter();
            if (!topLevel && isLow)
            {
                lableLockAlert.gameObject.SetActive(true);
                lableLockAlert.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000928, "[FF0000]需要{0}级升级中心"), mUnitData.GetLevelUpNeedDegree());
            }
            else
            {
                lableLockAlert.gameObject.SetActive(false);
            }
        }
        else
        {
            // Busy state: the experience row still shows for a unit below max level, and the costs
            // and warning are hidden.
            this.ItemExp.gameObject.SetActive(!mUnitData.IsTopLevel());
            this.ItemExp.UpdateData(mUnitData);
            this.ItemExp.labelTxt.text = "[00FF00]+" + mUnitData.DicBattleUnitData.updateRewardExp;
            lableNeedGold.transform.parent.gameObject.SetActive(false);
            lableNeedDia.transform.parent.gameObject.SetActive(false);
            lableLockAlert.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// True when the next level's required center level exceeds the current unit center level; e.g.
    /// requirement 5 with center 4 is low, and 5 with 5 is not. With showErrTip it also shows an
    /// error naming the required level.
    /// </summary>
    bool IsLowCenter(bool showErrTip = false)
    {
        if (mUnitData.GetLevelUpNeedDegree() > BuildingData.Instance.curUnitCenterLevel)
        {
            if (showErrTip)
            {
                string err = LocalConfigManager.Instance.GetScriptWordByID(80000686, "需要{0}级升级中心");
                GUITips.ShowError(string.Format(err, mUnitData.GetLevelUpNeedDegree()));
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// The unit center building, or null; both buttons stop when it is null.
    /// </summary>
    BuildingControl NeedBuilding()
    {
        return BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
    }

    #endregion
}
