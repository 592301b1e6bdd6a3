using UnityEngine;

/// <summary>
/// The end-of-battle window: win or loss as BattleData.battleResult holds it, the stars that a PVE
/// battle's end worked out (BattleData.battleEndStarCount) and the resources that the end's answer
/// gave (a copy's, an elite copy's, a zone's or a fight against the Japanese). Its button leaves the battle for where the
/// battle came from, as the formation's return does; a won copy is marked for the map's star
/// animation, a won semi-automatic PVP point may lead on to the next map.
/// </summary>
public class GUIBattleResult : GUIWindow
{
    public GameObject rootWin;
    public GameObject rootFailed;
    public UILabel labelTitle;
    public GameObject[] stars;
    public UILabel labelGold;
    public UILabel labelIron;
    public UILabel labelOil;
    public UILabel labelStone;

    public override void Show(object data = null)
    {
        base.Show(data);
        bool isWin = BattleData.Instance.battleResult == BattleData.EBattleResult.Success;
        if (rootWin != null) rootWin.SetActive(isWin);
        if (rootFailed != null) rootFailed.SetActive(!isWin);
        if (labelTitle != null)
        {
            labelTitle.text = isWin ? LocalConfigManager.Instance.GetScriptWordByID(80000146, "胜利") : LocalConfigManager.Instance.GetScriptWordByID(80000147, "失败");
        }
        int starCount = BattleData.Instance.battleType == BattleData.EBattleType.PVE ? BattleData.Instance.battleEndStarCount : 0;
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i < starCount);
        }
        int gold = 0, iron = 0, oil = 0, stone = 0;
        if (BattleData.Instance.battleType == BattleData.EBattleType.PVE && BattleData.Instance.battleEndPVEData != null)
        {
            rennotia.Battle_End_Res end = BattleData.Instance.battleEndPVEData;
            gold = end.gold;
            iron = end.iron;
            oil = end.oil;
            stone = end.stone;
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese && BattleData.Instance.battleEndFuckJapanData != null
            && BattleData.Instance.battleEndFuckJapanData.resouce != null)
        {
            rennotia.Resource_Mes end = BattleData.Instance.battleEndFuckJapanData.resouce;
            gold = end.gold;
            iron = end.iron;
            oil = end.oil;
            stone = end.stone;
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.EliteCopy && BattleData.Instance.battleEliteCopyEndData != null)
        {
            rennotia.Battle_Elite_End_Res end = BattleData.Instance.battleEliteCopyEndData;
            gold = end.gold;
            iron = end.iron;
            oil = end.oil;
            stone = end.stone;
        }
        else if (BattleData.Instance.battleType == BattleData.EBattleType.ZoneMine && BattleData.Instance.battleEndZoneData != null)
        {
            rennotia.Zone_Battle_End_Res end = BattleData.Instance.battleEndZoneData;
            gold = end.rewardGold;
            iron = end.rewardIron;
            oil = end.rewardOil;
            stone = end.rewardStone;
        }
        labelGold.text = gold.ToString();
        labelIron.text = iron.ToString();
        labelOil.text = oil.ToString();
        labelStone.text = stone.ToString();
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnBack" || go.name == "CloseBtn" || go.name == "BtnOK")
        {
            Hide();
            switch (BattleData.Instance.battleType)
            {
                case BattleData.EBattleType.PVE:
                    if (BattleData.Instance.battleResult == BattleData.EBattleResult.Success)
                    {
                        CopyData.Instance.LastWinBattleId = CopyData.Instance.selectCopyData.copyID;
                    }
                    CopyData.Instance.SetResumeAfterBattle();
                    break;
                case BattleData.EBattleType.PVP_Semi_Auto:
                    if (BattleData.Instance.battleResult == BattleData.EBattleResult.Success)
                        PVPData.Instance.NextPvpMap(PVPData.Instance.selectGuanKa.positionID);
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.PVPSemi, true);
                    break;
                case BattleData.EBattleType.ResourceMine:
                case BattleData.EBattleType.ZoneMine:
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Mine, true);
                    break;
                case BattleData.EBattleType.FuckJapanese:
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FuckJapanese, true);
                    break;
                case BattleData.EBattleType.BloodDefend:
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BloodDefender, true);
                    break;
                case BattleData.EBattleType.Arena:
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Arena, true);
                    break;
                default:
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
                    break;
            }
        }
        else
        {
            base.OnClick(go);
        }
    }
}
