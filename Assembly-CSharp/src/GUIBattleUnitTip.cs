/*
 * Shows a popup tip for one battle unit: icon, name, level, class and star level, troop cost,
 * power, counter-type icons and a set of ability rows. Each public entry turns its source (an
 * owned unit, a config table row, an NPC entry, an arena or PVP unit, a battle-result entry) into
 * a BattleUnitEncapsulationData and fills the view through the Set helpers, either via
 * ShowPlayerData or, for NPC sources, by copying stats and calling the helpers directly. Show
 * reads the size of the child collider named BG and hooks the global UICamera click event; Hide
 * unhooks it, so a click outside Root or on the mask or close button dismisses the tip.
 * SetLocalPosition clamps the tip's centre so the box stays on screen.
 */
using rennotia;
using UnityEngine;

public class GUIBattleUnitTip : GUIWindow
{
    public Transform Root;

    public UISprite Sprite_Icon;
    public UILabel Label_Name;
    public UISprite classLvevl;
    public Transform rootStarLevel;
    public UILabel Label_Level;
    public UILabel Label_troops; //兵力
    public UILabel Label_power; //战斗力

    public Transform RootUnitProp;

    /// <summary>
    /// Default tip size, replaced in Show when a BG collider is found; SetLocalPosition uses it to
    /// keep the box inside the screen.
    /// </summary>
    private int width = 330;
    private int height = 420;

    public Transform RootRestriction;

    public override void Show(object data = null)
    {
        base.Show(data);

        // If several colliders are named BG, the last one found sets the size; sizes are truncated
        // to int.
        BoxCollider[] boxs = GetComponentsInChildren<BoxCollider>();
        foreach (BoxCollider item in boxs)
        {
            if (item.name == "BG")
            {
                width = (int)item.size.x;
                height = (int)item.size.y;
            }
        }

        // Global click hook, so clicks anywhere reach OnClick; Hide must remove it or clicks keep
        // arriving after the tip closes.
        UICamera.onClick += OnClick;
    }

    public override void Hide()
    {
        UICamera.onClick -= OnClick;

        base.Hide();
    }

    public void ShowPlayerUnit(ArmyData.BattleUnitEncapsulationData unitdata)
    {
        ShowPlayerData(unitdata);
    }

    public void ShowNpcUnit(BattleUnitData unitdata)
    {
        // Only combat stats are copied into a fresh DicBattleUnit; icon, name and level come
        // straight from unitdata, and class, star and power are hidden by passing -1.
        rennotia.DicBattleUnit dicunit = new DicBattleUnit();
        dicunit.battleUnitID = (int)unitdata.battleUnitID;
        dicunit.campID = (int)unitdata.campID;
        dicunit.type = (int)unitdata.type;
        dicunit.unitLevel = (int)unitdata.unitLevel;
        dicunit.health = (int)unitdata.health;
        dicunit.frontArmor = (int)unitdata.frontArmor;
        dicunit.sideArmor = (int)unitdata.sideArmor;
        dicunit.attackDamage = (int)unitdata.attackDamage;
        dicunit.attackFrequency = (float)unitdata.attackFrequency;
        dicunit.attackRange = (float)unitdata.attackRange;
        dicunit.sightRange = (float)unitdata.sightRange;
        dicunit.speedOnRoad = (float)unitdata.speedOnRoad;
        dicunit.accurateRate = (float)unitdata.accurateRate;
        dicunit.critRate = (float)unitdata.critRate;
        dicunit.dodgeRate = (float)unitdata.dodgeRate;
        ArmyData.BattleUnitEncapsulationData data = new ArmyData.BattleUnitEncapsulationData(dicunit);

        SetUnitIcon((string)unitdata.icon);
        SetUnitName((int)unitdata.nameInCh);
        SetUnitLevel((int)unitdata.unitLevel);
        SetUnitRestriction(dicunit.type);

        SetUnitClassLevel(-1);
        SetUnitStarLevel(-1);

        // costTroops is not copied from unitdata, so this shows whatever the new DicBattleUnit
        // holds, and SetUnitCostTroops blanks the label when it is 0 or less.
        SetUnitCostTroops(data.DicBattleUnitData.costTroops);
        SetUnitPower(-1);


        // Every ability row under RootUnitProp, whatever its stat, is updated from the same
        // wrapped data.
        BattleUnitAbilityItem[] abilitys = RootUnitProp.GetComponentsInChildren<BattleUnitAbilityItem>();
        foreach (BattleUnitAbilityItem it in abilitys)
        {
            it.UpdateData(data);
        }
    }

    public void ShowCopyUnitInfo(CopyUI.BattleListItem Item)
    {
        ShowDicNPCBattleUnit(Item.dicNpc);
    }

    public void ShowBattleResultPlyaerUnit(BattleData.BattleUnitDeadForUI data)
    {
        ShowPlayerUnit(data.data);
        if (data.isParatrooper) //如果是伞兵 改icon
        {
            // Runs after the icon was set by ShowPlayerUnit, so the paratrooper icon replaces it.
            UIAtlasData.Instance.AssemBleAtlas(Sprite_Icon, "sanbing");
        }
    }

    /// <summary>
    /// 显示 自己的信息和地图NPC上的信息  设计模式优化  UI界面应该只做个显示 和BattleUnitEncapsulationData的属性封装绑定
    /// </summary>
    /// <param name="Item"></param>
    public void ShowDicBattleUnit(rennotia.DicBattleUnit Item,bool isPlayerOwen=true)
    {
        // Owned data is used only when the player has this unit unlocked and isPlayerOwen is true;
        // otherwise the table row is wrapped and isPlayerOwen is passed on, so false hides class
        // and star and skips the server fetch.
        ArmyData.BattleUnitEncapsulationData playerData
            = ArmyData.Instance.GetUnlockedBattleUnitByID(Item.battleUnitID);
        if (playerData!=null&&isPlayerOwen)
        {
            ShowPlayerData(playerData);
        }
        else
        {
                ArmyData.BattleUnitEncapsulationData data =
                   new ArmyData.BattleUnitEncapsulationData(Item);
                ShowPlayerData(data, isPlayerOwen);
        }
    }

    /// <summary>
    /// 竞技场 阵容弹出 TIP用  应放在引导那个控制器统一管理缓存
    /// <para>修改记录 2014-06-09 16:18:33  整合 LXPH-780\修改竞技场TIP显示bug</para>
    /// </summary>
    /// <param name="Item"></param>
    public void ShowArenaUnit(rennotia.Battle_Unit Item)
    {
        ArmyData.BattleUnitEncapsulationData data =
             new ArmyData.BattleUnitEncapsulationData(Item);

        ShowPlayerData(data);
    }

    /// <summary>
    /// 竞技场 阵容弹出 TIP用 插入无穷大测试版
    /// <para>修改记录 2014-06-09 16:18:33  整合 LXPH-780\修改竞技场TIP显示bug</para>
    /// </summary>
    /// <param name="Item"></param>
    public void ShowPVPBattleUnit(rennotia.Battle_Unit Item,float rate=1)
    {
        ArmyData.BattleUnitEncapsulationData data =
            new ArmyData.BattleUnitEncapsulationData(Item);
        ShowPlayerData(data);
    }

    private double setNum(float d)
    {
        // Truncates to two decimals; example: 3.456 gives i = 345, integer division gives dd = 3,
        // the string is "3.45", parsed back to 3.45.
        int i = (int)(d * 100);

        double dd = i / 100;
        string result = dd + "." + (i % 100).ToString("00");

        double last = double.Parse(result);

        return last;
    }
    /// <summary>
    /// 显示Npc的信息
    /// </summary>
    /// <param name="Item"></param>
    public void ShowDicNPCBattleUnit(rennotia.DicNPCBattleUnit unitdata)
    {
        // Same flow as ShowNpcUnit, but the table row's fields already have the needed types, so
        // no casts are needed.
        rennotia.DicBattleUnit dicunit = new DicBattleUnit();
        dicunit.battleUnitID = unitdata.battleUnitID;
        dicunit.campID = unitdata.campID;
        dicunit.type = unitdata.type;
        dicunit.unitLevel = unitdata.unitLevel;
        dicunit.health = unitdata.health;
        dicunit.frontArmor = unitdata.frontArmor;
        dicunit.sideArmor = unitdata.sideArmor;
        dicunit.attackDamage = unitdata.attackDamage;
        dicunit.attackFrequency = unitdata.attackFrequency;
        dicunit.attackRange = unitdata.attackRange;
        dicunit.sightRange = unitdata.sightRange;
        dicunit.speedOnRoad = unitdata.speedOnRoad;
        dicunit.accurateRate = unitdata.accurateRate;
        dicunit.critRate = unitdata.critRate;
        dicunit.dodgeRate = unitdata.dodgeRate;
        ArmyData.BattleUnitEncapsulationData data = new ArmyData.BattleUnitEncapsulationData(dicunit);

        SetUnitIcon(unitdata.icon);
        SetUnitName(unitdata.nameInCh);
        SetUnitLevel(unitdata.unitLevel);
        SetUnitRestriction(dicunit.type);

        SetUnitClassLevel(-1);
        SetUnitStarLevel(-1);
        SetUnitCostTroops(data.DicBattleUnitData.costTroops);
        SetUnitPower(-1);


        BattleUnitAbilityItem[] abilitys = RootUnitProp.GetComponentsInChildren<BattleUnitAbilityItem>();
        foreach (BattleUnitAbilityItem it in abilitys)
        {
            it.UpdateData(data);
        }
    }

    /// <summary>
    /// 显示Npc的信息
    /// </summary>
    /// <param name="Item"></param>
    private void ShowPlayerUnit(BattleUnitData unitdata)
    {
        // Stats are copied into a Battle_Unit, and that wrapper feeds the ability rows; class,
        // star and power are hidden as for NPCs.
        rennotia.Battle_Unit ban = new rennotia.Battle_Unit();
        ban.battleUnitID = (int)unitdata.battleUnitID;
        ban.campID = (int)unitdata.campID;
        ban.type = (int)unitdata.type;
        ban.unitLevel = (int)unitdata.unitLevel;
        ban.health = (int)unitdata.health;
        ban.frontArmor = (int)unitdata.frontArmor;
        ban.sideArmor = (int)unitdata.sideArmor;
        ban.attackDamage = (int)unitdata.attackDamage;
        ban.attackFrequency = (float)unitdata.attackFrequency;
        ban.attackRange = (float)unitdata.attackRange;
        ban.sightRange = (float)unitdata.sightRange;
        ban.speedOnRoad = (float)unitdata.speedOnRoad;
        ban.accurateRate = (float)unitdata.accurateRate;
        ban.critRate = (float)unitdata.critRate;
        ban.dodgeRate = (float)unitdata.dodgeRate;
        ArmyData.BattleUnitEncapsulationData data = new ArmyData.BattleUnitEncapsulationData(ban);

        SetUnitIcon((string)unitdata.icon);
        SetUnitName((int)unitdata.nameInCh);
        SetUnitLevel((int)unitdata.unitLevel);
        SetUnitRestriction(ban.type);

        SetUnitClassLevel(-1);
        SetUnitStarLevel(-1);
        SetUnitCostTroops(data.DicBattleUnitData.costTroops);
        SetUnitPower(-1);

        BattleUnitAbilityItem[] abilitys = RootUnitProp.GetComponentsInChildren<BattleUnitAbilityItem>();
        foreach (BattleUnitAbilityItem it in abilitys)
        {
            it.UpdateData(data);

        }
    }
    /// <summary>
    /// 显示自己的部队信息 使用的请求数据 UNPackITEM：military_Detail 2013－10－22
    /// </summary>
    /// <param name="unitdata"></param>
    private void ShowPlayerData(ArmyData.BattleUnitEncapsulationData unitdata,bool isPlayerOwen=true)
    {
        // Every source routed here hides the counter-type icons by passing -1.
        SetUnitIcon(unitdata.DicBattleUnitData.icon);
        SetUnitName(unitdata.DicBattleUnitData.nameInCh);
        SetUnitLevel(unitdata.level);
        SetUnitClassLevel(isPlayerOwen?unitdata.classLevel:-1);
        SetUnitStarLevel(isPlayerOwen ? unitdata.starLevel : -1);
        SetUnitRestriction(-1);
        SetUnitCostTroops(unitdata.DicBattleUnitData.costTroops);
        // Fighting is truncated to int, and SetUnitPower hides the label for 0 or less.
        SetUnitPower((int)unitdata.Fighting);


        NetManager.RevCallBack hl = delegate()
        {
            BattleUnitAbilityItem[] abilitys = RootUnitProp.GetComponentsInChildren<BattleUnitAbilityItem>();
            foreach (BattleUnitAbilityItem it in abilitys)
            {
                it.UpdateData(unitdata);

            }
        };
        // For owned units the rows are filled through UpdateDataFromServer's callback; for others
        // they are filled at once from the wrapped data.
        if (isPlayerOwen)
        {
            unitdata.UpdateDataFromServer(hl, false);
        }
        else
        {
            hl();
        }
    }


    public void SetLocalPosition(Vector3 v)
    {
        // Root stays inactive while it is moved and is shown again after the clamp.
        Root.gameObject.SetActive(false);

        int halfWidth = width / 2;
        int halfHeight = height / 2;

        // 右 上 右上 左上 左下 右下 因为是中心定点
        Vector2 bounds = new Vector2(UIRoot.list[0].activeWidth / 2f,UIRoot.list[0].activeHeight/2);
        //处理边界值 并适应 中心定点模式 在auto屏幕模式下会有效果
        if (v.x + halfWidth > bounds.x)
        {
            // Example: width 330 gives halfWidth 165; an active width of 1280 gives bounds.x 640,
            // so v.x 600 becomes 475 and the right edge sits at 640.
            v.x = bounds.x - halfWidth;
        }
        if (v.x - halfWidth < -bounds.x)
        {
            // Runs after the right-edge check, so a tip wider than the screen ends with its left
            // edge pinned and its right edge past the screen.
            v.x = halfWidth - bounds.x;
        }

        if (v.y + halfHeight > bounds.y)
        {
            v.y = bounds.y - halfHeight;
        }
        if (v.y - halfHeight < -bounds.y)
        {
            v.y = halfHeight - bounds.y;
        }

        Root.localPosition = v;

        Root.gameObject.SetActive(true);
    }

    private void OnClick(GameObject go)
    {
        if (go.name == "Mask_Hide")
        {
            Hide();
        }
        else if (go.name == "CloseBtn")
        {
            Hide();
        }
        //当点的是挡板外的部分的时候，也要隐藏对话框
        else if (!go.transform.IsChildOf(Root))
        {
            Hide();
        }
    }

    //显示部队icon
    private void SetUnitIcon(string icon)
    {
        UIAtlasData.Instance.AssemBleAtlas(Sprite_Icon, icon);
    }

    //显示部队name
    private void SetUnitName(int nameId)
    {
        Label_Name.text = LocalConfigManager.Instance.GetWordByID(nameId);
    }

    //显示部队等级
    private void SetUnitLevel(int unitlevel)
    {
        if (GameDefines.GameLanguage == ELanguage.Cn)
		{
            // Chinese puts the number before the level word; other languages put the word first.
            Label_Level.text = unitlevel + LocalConfigManager.Instance.GetScriptWordByID(80000044, LocalConfigManager.Instance.GetScriptWordByID(80000044, "级"));
        }
        else
        {
            Label_Level.text = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级") + unitlevel;
        }
        
    }

    //显示兵力
    private void SetUnitCostTroops(int costTroops)
    {
        // A cost of 0 or less blanks the label.
        if (costTroops > 0)
        {
            Label_troops.text = LocalConfigManager.Instance.GetScriptWordByID(80000683, "兵力：") + costTroops;
        }
        else
        {
            Label_troops.text = string.Empty;
        }
    }

    //显示战斗力 unitPower 传-1时隐藏战斗力的显示
    private void SetUnitPower(int unitPower)
    {
        if (unitPower > 0)
        {
            Label_power.text = LocalConfigManager.Instance.GetScriptWordByID(80000684, "战斗力：") + unitPower;
        }
        else
        {
            Label_power.text = string.Empty;
        }
    }

    //显示等级
    private void SetUnitClassLevel(int classlevel)
    {
        // A value of 0 or less leaves the sprite from the previous unit in place.
        if (classlevel > 0)
        {
            classLvevl.spriteName = ArmyData.GetUnitClassLVBG(classlevel,false);
        }
    }

    //显示星级
    private void SetUnitStarLevel(int starlevel)
    {
        int count = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(starlevel);
        string StarNumBGName = ArmyData.UnitClassStarInfo.GetUnitStarLVBG(starlevel);

        // Inactive children are included so sprites hidden by an earlier call can be shown again.
        UISprite[] sprites = rootStarLevel.GetComponentsInChildren<UISprite>(true);
        foreach (UISprite item in sprites)
        {
            int n;

            if (int.TryParse(item.name, out n))
            {
                // Children named by a number are shown when that number is at most count and given
                // the star background; example: count 3 shows "1" to "3" and hides "4" and up;
                // non-numeric children are always hidden.
                item.gameObject.SetActive(n <= count);
                item.spriteName = StarNumBGName;
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    //显示兵种以及针对兵种
    private void SetUnitRestriction(int unitType, bool isElite = false)
    {
        // Only types 1 to 3 show the block: Sprite_A gets the unit's own non-elite type icon,
        // Sprite_B the icon of the type it counters.
        if (unitType > 0 && unitType < 4)
        {
            RootRestriction.gameObject.SetActive(true);

            UIUtil.SetChildSpriteInSafe(RootRestriction, "Sprite_A", GUIBattleUnitInfo.GetTypeSpriteName(unitType,false));
            UIUtil.SetChildSpriteInSafe(RootRestriction, "Sprite_B", GUIBattleUnitInfo.GetRestictionSpriteName(unitType));
        }
        else
        {
            RootRestriction.gameObject.SetActive(false);
        }
        
    }
}
