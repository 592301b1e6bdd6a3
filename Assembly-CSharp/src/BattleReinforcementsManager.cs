/*
 * Sells paid reinforcements during PVE battles, each use costing one diamond more than the last,
 * up to ten uses per battle. Initialize resets the count, and ShowOrHideReinforcementsUI keeps the
 * battle window's button in step with that state. DoUseReinforcements checks cost and cap, asks
 * the server, and on success spawns a random unit matching the player's camp and headquarters
 * level. All state is static.
 */
using UnityEngine;
using rennotia;

public class BattleReinforcementsManager
{
    static int maxUseTimes = 10;

    static int currUseTimes;
    /// <summary>
    /// False while a purchase waits for the server's reply, which keeps the button hidden until
    /// then.
    /// </summary>
    static bool isReadyShow;

    public static void Initialize()
    {
        currUseTimes = 0;
        isReadyShow = true;
    }

    /// <summary>
    /// Does nothing outside PVE. Otherwise the button is forced hidden when the battle is off, ten
    /// uses are spent or a request is pending; when shown, it displays the next cost.
    /// </summary>
    public static void ShowOrHideReinforcementsUI(bool show)
    {
        if (BattleData.Instance.battleType != BattleData.EBattleType.PVE)
            return;

        if (BattleData.Instance.isBattleOn == false)
            show = false;

        if (show)
        {
            if (currUseTimes >= maxUseTimes)
                show = false;

            if (isReadyShow == false)
                show = false;
        }

        GUIBattle guibattle = GUIManager.Instance.GetWindow<GUIBattle>();
        if (guibattle)
        {
            if (show)
                guibattle.ShowReinforcements(DiamondConsume);
            else
                guibattle.HideReinforcements();
        }
    }

    /// <summary>
    /// The first use costs 1, and each success adds 1, so after 9 uses the cost is 10 for the last
    /// allowed use.
    /// </summary>
    static int DiamondConsume
    {
        get
        {
            return currUseTimes + 1;
        }
    }

    public static void DoUseReinforcements()
    {
        int diamond = (int)PlayerData.Instance.playerRoleWealth.roleDiamond;

        if (diamond < DiamondConsume)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"), UIUtil.Color32Define.Green);
            return;
        }

        if (currUseTimes >= maxUseTimes)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000011, "超过最大次数"), UIUtil.Color32Define.Green);
            return;
        }

        //send to gameLogicServer 
        isReadyShow = false;
        ShowOrHideReinforcementsUI(false);
		// Only errorCode 10000 counts as success; any other reply just lifts the block. The
		// callback does not show the button again itself.
		NetSender.Instance.BattleSupportDiamond(DiamondConsume, (Packet p) =>
        {
            Battle_Support_Res res = p.data as Battle_Support_Res;
            
            if (res.errorCode == 10000)
            {
                isReadyShow = true;
                currUseTimes++;

                LoadReinforcementsArmy();
            }
            else
            {
                isReadyShow = true;
            }
        });

        // Runs right after sending, before the reply arrives; currUseTimes has not changed yet, so
        // this records the same negative amount that was sent.
        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -DiamondConsume,
            LocalConfigManager.Instance.GetScriptWordByID(80001387, "呼叫援军"));
    }

    static void LoadReinforcementsArmy()
    {
        DicBattleUnit dic = LoadReinforcementsData();
        if (dic == null)
            return;

        string path = "Prefab/Particle/ParticlePrefab/Skill_YuanJun";
        ReinforceAircraftParatrooper psc = ResourceManager.Instance.LoadObjectWithTypeInArtResources<ReinforceAircraftParatrooper>(path);
        psc.Initialize(BattleUnitData.ConvertDicBattleUnit(dic), BattleHelpUtil.GetReinforceUseDiamondBirthPosition());
    }

    /// <summary>
    /// A candidate needs the player's camp, a unitLevel equal to half the headquarters level
    /// rounded up (level 7 gives 4), a requireBuildingLevel of at least 20 but not 999, and a
    /// non-zero type. One is picked uniformly at random, or null is returned when none match.
    /// </summary>
    static DicBattleUnit LoadReinforcementsData()
    {
        int headLevel = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.Headquarters).buildingLevel;
        System.Collections.Generic.List<DicBattleUnit> listDic = new System.Collections.Generic.List<DicBattleUnit>();

        foreach (DicBattleUnit dic in LocalConfigManager.Instance.DicBattleUnits)
        {
            if (dic.campID != (int)PlayerData.Instance.playerRoleBase.campId)
                continue;

            if (dic.unitLevel != Mathf.CeilToInt(headLevel / 2f))
                continue;

            if (dic.requireBuildingLevel < 20)
                continue;

            if (dic.requireBuildingLevel == 999)
                continue;

            if (dic.type == 0)
                continue;

            listDic.Add(dic);
        }

        if (listDic.Count == 0)
            return null;

        int rIndex = Random.Range(0, listDic.Count);
        DicBattleUnit selectDic = listDic[rIndex];

        return selectDic;
    }
}
