/*
 * Shows the upgrade panel for one technology and starts its upgrade, either by paying gold or by
 * paying diamonds to finish at once. Show takes the item picked in the technology list, keeps its
 * id and level in a LevelInfo, and calls UpdateUI. UpdateUI rebuilds that LevelInfo from the local
 * tech config and redraws the effect, the costs, the lock text and the buttons. While the window
 * is shown, two observer events call Refresh, which redraws only when the server's tech level
 * differs from the cached one. Hide removes those handlers.
 */
using UnityEngine;
using rennotia;

public class GUITechnologyUpdate : GUIWindow
{
    public UILabel lableBuildingName;
    public UILabel lableTechnologyUpdate;
    public UILabel lableNeedGold;
    public UILabel lableNeedDia;
    public UILabel lableNeedTime;

    public Transform techUpTran;
    public UISprite spriteBuildingIcon;

    public Transform RootInfo;

    public Transform tranBtnDo;
    public Transform tranBtnFinish;
    /// <summary>
    /// Working copy of the shown technology. Show and Refresh set only id and level, and UpdateUI
    /// then replaces the whole object with values read from config. OnClick reads it when sending
    /// upgrade requests.
    /// </summary>
    LevelInfo levelInfo;

    /// <summary>
    /// Always true, so the guard in Show only rejects null data.
    /// </summary>
    bool IsValid
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// Adds or removes Refresh for both tech events. Show adds the handlers and Hide removes them,
    /// so the two calls must stay paired.
    /// </summary>
    void RegisterNotify(bool register)
    {
        if(register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.TechUpgradeRefresh, Refresh);
            ObserverManager.Instance.Register(ObserverManager.EType.TechListRefresh, Refresh);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.TechUpgradeRefresh, Refresh);
            ObserverManager.Instance.UnRegister(ObserverManager.EType.TechListRefresh, Refresh);
        }
    }
    /// <summary>
    /// Ignores the event until a technology has been loaded and tech data exists. It redraws only
    /// when the window is visible and the server level has changed, so repeated events with the
    /// same level cost nothing.
    /// </summary>
    void Refresh(object o)
    {
        if (levelInfo != null)
        {
            if(GameDataManager.Instance.techData != null)
            {
                var tech = TechData.Instance.GetTech_TypeID(levelInfo.id);
                if(tech != null && isShow && tech.techLevel != levelInfo.level)
                {
                    levelInfo.level = tech.techLevel;
                    UpdateUI();
                }
            }
        }
    }
    /// <summary>
    /// Clicks handled here fall through to base.OnClick at the end, except when the tech-center
    /// level check returns early.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        Debug.Log(name + " : OnClick " + go.name);

        if (go == tranBtnDo.gameObject)
        {
            Debug.Log("DoBtn id : " + levelInfo.id);

            Debug.Log("levelInfo.consumeGold : " + levelInfo.consumeGold + " roleGold : " + GameDataManager.Instance.playerData.playerRoleWealth.roleGold);
            // Stops here, with an error tip, when the tech center is below the level this upgrade
            // needs.
            if (IsLowCenterErrTips(levelInfo.level,true))
            {
                return;
            }
            // If gold is short, the diamond purchase window opens with the gold gap. For example,
            // a cost of 5000 against 3200 gold gives absentGold 1800.
            if (levelInfo.consumeGold > (int)GameDataManager.Instance.playerData.playerRoleWealth.roleGold)
            {
                GUIUseDiamond.ResourceInfo info = new GUIUseDiamond.ResourceInfo();
                info.absentGold = levelInfo.consumeGold - (int)GameDataManager.Instance.playerData.playerRoleWealth.roleGold;
                info.absentIron = 0;
                info.absentStone = 0;
                info.absentOil = 0;
                // The upgrade is only requested once the purchase reports OK. Close and Fail just
                // hide the purchase window and leave this panel open.
                info.callback = (buyState) =>
                {
                    if (buyState == GUIUseDiamond.BuyState.Close)
                    {
                        GUIManager.Instance.HideWindow<GUIUseDiamond>();
                    }
                    else if (buyState == GUIUseDiamond.BuyState.OK)
                    {
                        GUIManager.Instance.HideWindow<GUIUseDiamond>();
                        // Requests an upgrade of mode 1 to the next level, the same request as the
                        // direct path below, and then closes this panel.
                        TechData.Instance.SetUpgradeTechnology(levelInfo.id, 1, levelInfo.level+1);
                        OnClose();
                    }
                    else if (buyState == GUIUseDiamond.BuyState.Fail)
                    {
                        GUIManager.Instance.HideWindow<GUIUseDiamond>();
                    }
                }; GUIManager.Instance.ShowWindowAsync<GUIUseDiamond>(info);
            }
            else
            {
                TechData.Instance.SetUpgradeTechnology(levelInfo.id, 1, levelInfo.level+1);
                OnClose();
            }
        }
        else if (go == tranBtnFinish.gameObject)
        {
            Debug.Log("DoBtn id : " + levelInfo.id);
            if (IsLowCenterErrTips(levelInfo.level, true))
            {
                return;
            }
            // The diamond price comes from both the remaining time and the gold cost, the same
            // call UpdateUI uses for the diamond label.
            int needUseDia = (GameDataManager.Instance.playerData.GetConsumeDiamond(levelInfo.consumeTime,levelInfo.consumeGold));

            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000145,"立即升级"),
                    LocalConfigManager.Instance.GetScriptWordByID(80000073,"是否花费")
                    + string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000933,"钻石立即完成。"), needUseDia),
                    () =>
                    {
                        // Mode 5 is the instant-finish request. Its callback raises the cached
                        // level by one, clamped to 1..20, so 20 stays 20 and 0 becomes 1, and then
                        // redraws the panel. The confirm window is hidden right after the request
                        // is sent, without waiting for that callback.
                        TechData.Instance.SetUpgradeTechnology(levelInfo.id, 5, levelInfo.level+1,
                            (p) =>
                            {
                                levelInfo.level = Mathf.Clamp(levelInfo.level + 1, 1, 20);
                                UpdateUI();
                            }
                        );
                        GUIManager.Instance.HideWindow<GUIConfirm>();
                    },
                    null,
                    needUseDia,
                    LocalConfigManager.Instance.GetScriptWordByID(80000074,"确定"),
                    GUIConfirm.moneyType.None
                    );

        }
        else if ("BtnBack".Equals(go.name))
        {
            // Goes back to the technology list for the tech-center building and hides this panel,
            // which also removes its observer handlers.
            BuildingControl control = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter);
            GUIManager.Instance.ShowWindowAsync<GUITechnology>(control);
            this.Hide();
        }
        else if ("CloseBtn".Equals(go.name))
        {
            GUIManager.Instance.HideWindow<GUITechnology>();
        }

        base.OnClick(go);
    }

    public override void Show(object data)
    {
        // Null data is ignored. Any other data must be a GUITechnology.ItemInfo, or the cast below
        // throws.
        if (!IsValid || data == null)
            return;
        base.Show(data);
        GUITechnology.ItemInfo curItemInfo = (GUITechnology.ItemInfo)data;
        levelInfo = new LevelInfo();
        levelInfo.id = curItemInfo.id;
        levelInfo.level = curItemInfo.lv;
        UpdateUI();
        // Handlers are added only when isShow is not already set after base.Show.
        if (!isShow)
        {
            RegisterNotify(true);
        }
    }

    public override void Hide()
    {
        RegisterNotify(false);
        base.Hide();
    }

    void UpdateUI()
    {
        // Loads three config records: the current level, the next level and the level-independent
        // one. The last supplies the icon. Without the current or the level-independent record
        // there is nothing to draw, so the panel hides.
        var curDicTechData = LocalConfigManager.Instance.getDicTech(levelInfo.id, levelInfo.level);
        var nextDicTechData = LocalConfigManager.Instance.getDicTech(levelInfo.id, levelInfo.level + 1);
        var dictTechData = LocalConfigManager.Instance.getDicTech(levelInfo.id);
        if (curDicTechData == null || dictTechData == null)
        {
            this.Hide();
            return;
        }
        int playerGold, playerIron, playerStone;
        // The player's resources are read from the game data manager. If that instance is null,
        // 10000 of each is used.
        if (null != GameDataManager.Instance)
        {
            playerGold = (int)GameDataManager.Instance.playerData.playerRoleWealth.roleGold;
            playerIron = (int)GameDataManager.Instance.playerData.playerRoleWealth.roleIron;
            playerStone = (int)GameDataManager.Instance.playerData.playerRoleWealth.roleStone;
        }
        else
        {
            playerGold = 10000;
            playerIron = 10000;
            playerStone = 10000;
        }


        // 科技效果
        techUpTran.gameObject.SetActive(true);
        {
            // Rebuilds levelInfo from the current level's config, so costs, time and exp always
            // match the cached id and level. Stone and iron are set to -1.
            levelInfo = new LevelInfo();
            levelInfo.id = curDicTechData.techTypeID;
            levelInfo.level = curDicTechData.techLevel;
            levelInfo.consumeGold = curDicTechData.techConsumeGold;
            levelInfo.consumeStone = -1;
            levelInfo.consumeIron = -1;
            levelInfo.consumeTime = curDicTechData.techConsumeTime;
            levelInfo.getExp = curDicTechData.getExp;
            
            spriteBuildingIcon.spriteName = "" + dictTechData.techIcon;

            var str1 = LocalConfigManager.Instance.GetWordByID(curDicTechData.techDes);
            UIUtil.SetChildTextInSafe(RootInfo, "Label_Desc", str1);

            lableBuildingName.text = LocalConfigManager.Instance.GetScriptWordByID(80000202,"科技升级");

            // 科技效果
            Transform effectEx = techUpTran.GetChild(0);
            Transform effectExp = techUpTran.GetChild(1);


            var effectID1 = 0;
            // At level 0 the current record's effect is not used. The next level's effect ID is
            // taken instead, so the row shows what the first upgrade grants.
            if (curDicTechData.techLevel == 0)
            {
                effectID1 = nextDicTechData.techEffectID1;
            }
            else
            {
                effectID1 = curDicTechData.techEffectID1;
            }

            UIUtil.SetChildTextInSafe(effectEx, "name", GetEffectName(effectID1));
            // For storage effects 301..304, the sprite is found and set directly. Other effect IDs
            // go through the safe helper.
            if (IstorageIcon(effectID1))
            {
                UnityEngine.Transform tranIcon = effectEx.Find("Sprite");
                if (tranIcon != null)
                {
                    UISprite iconSprite = tranIcon.GetComponent<UISprite>();
                    if (iconSprite != null)
                    {
                        iconSprite.spriteName = GetEffectIcon(effectID1);
                    }
                }
            }
            else
            {
                UIUtil.SetChildSpriteInSafe(effectEx, "Sprite", GetEffectIcon(effectID1));
            }

            // The exp row is shown only when this level grants exp.
            effectExp.gameObject.SetActive(curDicTechData.getExp > 0);
            if (curDicTechData.getExp > 0)
            {
                UIUtil.SetChildTextInSafe(effectExp, "name", LocalConfigManager.Instance.GetScriptWordByID(80000110,"经验"));
                UIUtil.SetChildTextInSafe(effectExp, "Label", "[00ff00]+" + curDicTechData.getExp);
            }

            // Level 20, or a missing next record, counts as max level. The current effect value is
            // shown, and the costs and both buttons are hidden.
            if (levelInfo.level >= 20 || nextDicTechData == null)
            {
                UIUtil.SetChildTextInSafe(effectEx, "Label", curDicTechData.techEffectValue1 + "%");
                // Language 0 puts the level number before the suffix. Other languages put the
                // level word first, with the number and max-level word in brackets.
                if((int)GameDefines.GameLanguage == 0)
                {
                    lableTechnologyUpdate.text = curDicTechData.techLevel + LocalConfigManager.Instance.GetScriptWordByID(80000685,"级(满级)");
                }
                else
                {
                    lableTechnologyUpdate.text = LocalConfigManager.Instance.GetScriptWordByID(80000044,"级") + "("+ curDicTechData.techLevel + LocalConfigManager.Instance.GetScriptWordByID(80000713,"满级") + ")";
                }

                lableNeedGold.gameObject.SetActive(false);
                lableNeedDia.gameObject.SetActive(false);

                UIUtil.ActiveChildInSafe(tranBtnDo, "Label_Lock", false);
                tranBtnDo.gameObject.SetActive(false);
                tranBtnFinish.gameObject.SetActive(false);
            }
            else
            {
                // Below max, the next level's effect value is shown with a green colour tag.
                UIUtil.SetChildTextInSafe(effectEx, "Label", "[00ff00]+" + nextDicTechData.techEffectValue1 + "%");
                if ((int)GameDefines.GameLanguage == 0)
                {
                    lableTechnologyUpdate.text = curDicTechData.techLevel 
                        + LocalConfigManager.Instance.GetScriptWordByID(80000044,"级") + "->" + nextDicTechData.techLevel + LocalConfigManager.Instance.GetScriptWordByID(80000044,"级");
                }
                else
                {
                    lableTechnologyUpdate.text = LocalConfigManager.Instance.GetScriptWordByID(
                        80000044,"级") + curDicTechData.techLevel + "->" + LocalConfigManager.Instance.GetScriptWordByID(
                        80000044,"级") + nextDicTechData.techLevel;
                }

                tranBtnDo.gameObject.SetActive(true);
                tranBtnFinish.gameObject.SetActive(true);
            }

            // Costs and the buttons' lock state are filled in only when the tech center is not
            // being built, no technology is upgrading and the level is below 20. Otherwise costs
            // and buttons are hidden.
            bool isUpdating = BuildingData.Instance.IsunderConstructing(BuildingData.EBuildingFunctionType.TechCenter);

            if (!isUpdating && !TechData.Instance.techUpgradeData.IsAnyUpdating() && levelInfo.level < 20)
            {
                lableNeedGold.gameObject.SetActive(levelInfo.consumeGold<0?false:true);
                lableNeedDia.gameObject.SetActive(true);

                // The gold cost is coloured green when affordable and red otherwise. For example,
                // 3000 gold against a cost of 5000 gives -2000, so the text is "[FF0000]5000".
                lableNeedGold.text = ((playerGold - levelInfo.consumeGold) >= 0 ? "[00FF00]" : "[FF0000]") + levelInfo.consumeGold;
                lableNeedDia.text = "" + (GameDataManager.Instance.playerData.GetConsumeDiamond(levelInfo.consumeTime, levelInfo.consumeGold));
                lableNeedTime.text = HelpUtil.GetTimeFormatInSeconds(levelInfo.consumeTime);

                bool isLvLimit = IsLowCenterErrTips(levelInfo.level);
                int needLv = TechData.Instance.GetLevelUpNeedCenter(levelInfo.level);

                // Every collider named DoBtn or FinishBtn, including inactive ones, gets the
                // current levelInfo as its listener parameter.
                var brs = transform.GetComponentsInChildren<BoxCollider>(true);
                if (brs != null)
                {
                    for (int i = 0; i < brs.Length; i++)
                    {
                        if (brs[i].name == "DoBtn" || brs[i].name == "FinishBtn")
                        {
                            UIEventListener listener = UIEventListener.Get(brs[i].gameObject);
                            listener.parameter = levelInfo;
                        }
                    }
                }
                // The lock label on the upgrade button names the required tech-center level. It
                // uses the same two language orders as IsLowCenterErrTips, but no tip pops up
                // here.
                if(isLvLimit)
                {
                    UIUtil.ActiveChildInSafe(tranBtnDo, "Label_Lock", true);
                    if ((int)GameDefines.GameLanguage == 0)
                    {
                        string str = LocalConfigManager.Instance.GetScriptWordByID(80000199,"级{0}科技中心");
                        string str2 = string.Format(str, string.Empty);
                        UIUtil.SetChildTextInSafe(tranBtnDo, "Label_Lock", LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + needLv + str2);
                    }
                    else
                    {
                        string str = LocalConfigManager.Instance.GetScriptWordByID(80000199,"级{0}科技中心");
                        string str2 = string.Format(str, needLv);
                        UIUtil.SetChildTextInSafe(tranBtnDo, "Label_Lock",
                            LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + str2);
                    }
                }
                else
                {
                    UIUtil.ActiveChildInSafe(tranBtnDo, "Label_Lock", false);
                }
            }
            else
            {
                lableNeedGold.gameObject.SetActive(false);
                lableNeedDia.gameObject.SetActive(false);
                UIUtil.ActiveChildInSafe(tranBtnDo, "Label_Lock", false);
                tranBtnDo.gameObject.SetActive(false);
                tranBtnFinish.gameObject.SetActive(false);
            }

        }       
    }

    /// <summary>
    /// Maps an effect ID to an icon by its hundreds digit. Type 2 and type 3 go to their own
    /// lookups. Types 4, 5 and 6 call PartsData with codes 3, 1 and 2 and the last two digits, so
    /// 503 becomes GetEffectTypeIcon(1, 3). 701 and 702 return fixed strings, and anything else
    /// returns empty.
    /// </summary>
    string GetEffectIcon(int effectID)
    {
        int type = effectID / 100;
        if (type == 2)
        {
            return GetProduceVelocityIcon(effectID);
        }
        else if (type == 3)
        {
            return GetStorageIcon(effectID);
        }
        else if (type == 4)
        {
            return PartsData.GetEffectTypeIcon(3, (effectID % 100));
        }
        else if (type == 5)
        {
            return PartsData.GetEffectTypeIcon(1, (effectID % 100));
        }
        else if (type == 6)
        {
            return PartsData.GetEffectTypeIcon(2, (effectID % 100));
        }
        else if (type == 7)
        {
            if (effectID == 701)
            {
                return "行动力";
            }
            else if (effectID == 702)
            {
                return "兵力";
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// IDs 201..204 return sprite names. Any other ID returns localized text in place of a sprite
    /// name.
    /// </summary>
    public string GetProduceVelocityIcon(int effectID)
    {
        if (effectID == 201)
        {
            return "Icon_huangjinkaicai";
        }
        else if (effectID == 202)
        {
            return "Icon_gangcaikaicai";
        }
        else if (effectID == 203)
        {
            return "Icon_shikuaikaicai";
        }
        else if (effectID == 204)
        {
            return "Icon_shiyoukaicai";
        }
        else
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80001096,"开采速度");
        }
    }

    /// <summary>
    /// True only for 301..304, the IDs that GetStorageIcon maps to sprite names.
    /// </summary>
    public bool IstorageIcon(int effectID)
    {
        if(effectID>=301 && effectID <= 304)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same pattern as GetProduceVelocityIcon: 301..304 return sprite names and other IDs return
    /// localized text.
    /// </summary>
    public string GetStorageIcon(int effectID)
    {
        if (effectID == 301)
        {
            return "Icon_huangjin";
        }
        else if (effectID == 302)
        {
            return "Icon_gangcai";
        }
        else if (effectID == 303)
        {
            return "Icon_shikuai";
        }
        else if (effectID == 304)
        {
            return "Icon_shiyou";
        }
        else
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000161,"资源库存");
        }
    }

    /// <summary>
    /// Uses the same hundreds-digit grouping as GetEffectIcon to pick the label text. Type 7 with a
    /// code other than 701 or 702, and unknown types, return an empty string.
    /// </summary>
    public string GetEffectName(int effectID)
    {
        int type = effectID / 100;
        if (type == 2)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000159,"开采速度");
        }
        else if (type == 3)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000203,"库存上限");
        }
        else if (type == 4)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000030,"生命");
        }
        else if (type == 5)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000028,"攻击");
        }
        else if (type == 6)
        {
            return LocalConfigManager.Instance.GetScriptWordByID(80000029,"装甲");  
        }
        else if(type == 7)
        {
            if (effectID == 701)
            {
                return LocalConfigManager.Instance.GetScriptWordByID(80000160,"行动力");
            }
            else if (effectID == 702)
            {
                return LocalConfigManager.Instance.GetScriptWordByID(80000158,"兵力上限");
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns true when the tech center's level is below the level needed to upgrade from
    /// currentTechLevel. A missing tech-center building counts as level 0, so any positive
    /// requirement blocks. For example, a need of 5 with a center at 4 returns true. The error tip
    /// appears only when showErrtip is set.
    /// </summary>
    bool IsLowCenterErrTips(int currentTechLevel,bool showErrtip = false)
    {
        int needLv = TechData.Instance.GetLevelUpNeedCenter(currentTechLevel);
        int currLv = 0;
       BuildingData.SingleBuildingData data = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter);
       if (data != null)
       {
           currLv = data.buildingLevel;
       }
        if(needLv > currLv)
        {
            if(showErrtip)
            {
                // Language 0 fills the template's {0} with an empty string and puts the level
                // number in front of it. Other languages put the number inside the template.
                if ((int)GameDefines.GameLanguage == 0)
                {
                    string str = LocalConfigManager.Instance.GetScriptWordByID(80000199,"级{0}科技中心");
                    string str2 = string.Format(str, string.Empty);
                    GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + needLv + str2);
                }
                else
                {
                    string str = LocalConfigManager.Instance.GetScriptWordByID(80000199,"级{0}科技中心");
                    string str2 = string.Format(str, needLv);
                    GUITips.ShowError(
                        LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + str2);
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Id, level, costs, time and exp of the shown technology. UpdateUI fills it from config, and
    /// OnClick and the button listeners read it.
    /// </summary>
    class LevelInfo
    {
        public int id;
        public int level;
        public int consumeGold;
        public int consumeStone;
        public int consumeIron;
        public int consumeTime;
        public int getExp;
    }
}
