/*
 * Shows the battle result from what BattleData already holds: the win or failure roots and title,
 * the PVE stars, and the resources from the end data of the battle's type. The close buttons hide
 * the window, then switch the game state by battle type. Before that switch, a won copy is
 * recorded for the map, and a won semi-automatic PVP point moves on to the next map. Show reads
 * the end data once and never refreshes, so it must run after that data is stored.
 */
using UnityEngine;

/// <summary>
/// The end-of-battle window: win or loss as BattleData.battleResult holds it, the stars that a PVE
/// battle's end worked out (BattleData.battleEndStarCount) and the resources that the end's answer
/// gave (a copy's, an elite copy's, a mine's, a zone's or a fight against the Japanese). Its button leaves the battle for where the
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
        // Only PVE shows stars; every other type hides them all. With battleEndStarCount 2 and
        // three star objects, stars 0 and 1 show and star 2 is hidden.
        int starCount = BattleData.Instance.battleType == BattleData.EBattleType.PVE ? BattleData.Instance.battleEndStarCount : 0;
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i < starCount);
        }
        BattleData battle = BattleData.Instance;
        // Zeroes the labels first, so a type without resources, or one whose end data is missing,
        // shows 0 instead of the previous battle's numbers.
        ShowResources(0, 0, 0, 0);
        // Each branch needs both its battle type and its own end data; the first branch that
        // matches fills the labels.
        if (battle.battleType == BattleData.EBattleType.PVE && battle.battleEndPVEData != null)
        {
            ShowResources(battle.battleEndPVEData.gold, battle.battleEndPVEData.iron, battle.battleEndPVEData.oil, battle.battleEndPVEData.stone);
        }
        else if (battle.battleType == BattleData.EBattleType.FuckJapanese && battle.battleEndFuckJapanData != null && battle.battleEndFuckJapanData.resouce != null)
        {
            rennotia.Resource_Mes end = battle.battleEndFuckJapanData.resouce;
            ShowResources(end.gold, end.iron, end.oil, end.stone);
        }
        else if (battle.battleType == BattleData.EBattleType.EliteCopy && battle.battleEliteCopyEndData != null)
        {
            ShowResources(battle.battleEliteCopyEndData.gold, battle.battleEliteCopyEndData.iron, battle.battleEliteCopyEndData.oil, battle.battleEliteCopyEndData.stone);
        }
        else if (battle.battleType == BattleData.EBattleType.ZoneMine && battle.battleEndZoneData != null)
        {
            // Zone end data names its fields rewardGold and so on, unlike the other end data.
            ShowResources(battle.battleEndZoneData.rewardGold, battle.battleEndZoneData.rewardIron, battle.battleEndZoneData.rewardOil, battle.battleEndZoneData.rewardStone);
        }
        else if (battle.battleType == BattleData.EBattleType.ResourceMine && battle.battleEndMineData != null)
        {
            ShowResources(battle.battleEndMineData.gold, battle.battleEndMineData.iron, battle.battleEndMineData.oil, battle.battleEndMineData.stone);
        }
    }

    private void ShowResources(int gold, int iron, int oil, int stone)
    {
        labelGold.text = gold.ToString();
        labelIron.text = iron.ToString();
        labelOil.text = oil.ToString();
        labelStone.text = stone.ToString();
    }

    /// <summary>
    /// Any of three button names closes the window; every other click goes to GUIWindow's own
    /// handling.
    /// </summary>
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
                        // Remembers the won copy so the map can play its star animation. A loss
                        // leaves LastWinBattleId as it was.
                        CopyData.Instance.LastWinBattleId = CopyData.Instance.selectCopyData.copyID;
                    }
                    // Called after both a win and a loss.
                    CopyData.Instance.SetResumeAfterBattle();
                    break;
                case BattleData.EBattleType.PVP_Semi_Auto:
                    // Only a win moves on from the selected point; the switch to PVPSemi happens
                    // either way.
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
                // Any battle type without a case returns to Base.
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
