using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 28 (a battle: formation, fight, result) from the base: the elite copy's battle entered by
/// the main window's button, its formation laid out and started by the formation window's buttons, the
/// units fighting the area's enemy from the config rows on the frame loop, and the result that follows.
/// </summary>
[Collection("Game")]
public class JobsBattleRunTests : IClassFixture<JobsCampaignFixture>
{
    readonly GameSession game;

    public JobsBattleRunTests(JobsCampaignFixture fixture)
    {
        game = fixture.Game;
    }

    static void Click(GUIWindow window, string path)
    {
        GameObject button = window.transform.Find(path).gameObject;
        UIEventListener.Get(button).onClick(button);
    }

    [Fact]
    public void Auto_formation_and_start_fight_the_enemy_to_a_win_and_its_result()
    {
        // The campaign map's copies, as a player who has been there has them (the start's answer reads them).
        Assert.True(game.LoadCopies(), "the copy list did not come");
        GameObject elite = GUIManager.Instance.GetWindow<GUIMain>().GetComponentsInChildren<UIEventListener>(true).Select(l => l.gameObject).First(g => g.name == "BtnEliteCopy");
        UIEventListener.Get(elite).onClick(elite);
        GUIBattleFormation formation = null;
        Assert.True(game.RunUntil(() => (formation = GUIManager.Instance.GetWindow<GUIBattleFormation>()) != null && formation.IsShow, 10f), "the formation did not open");
        Click(formation, "Normal/Bottom/BtnAutoFormationBattle");
        Assert.Equal(2, BattleData.Instance.listArmyControlAttacker.Count);
        Click(formation, "Normal/Bottom/BtnStartBattle");
        Assert.True(game.RunUntil(() => BattleData.Instance.isBattleFinish, 30f), "the battle did not end");
        Assert.Equal(BattleData.EBattleResult.Success, BattleData.Instance.battleResult);
        Assert.Empty(BattleData.Instance.listArmyControlDefender);
        Assert.Equal(110210002, (int)BattleData.Instance.listArmyControlDefenderDead.Single().armyData.unitData.battleUnitID);
        // The end request's answer opens the result.
        GUIBattleResult result = null;
        Assert.True(game.RunUntil(() => (result = GUIManager.Instance.GetWindow<GUIBattleResult>()) != null && result.IsShow, 10f), "the result did not open");
        Assert.True(result.rootWin.activeSelf);
    }
}

/// <summary>Job 28's entry: the campaign map's copy window starts the selected copy's PVE battle (own session: the other test ends in a battle).</summary>
[Collection("Game")]
public class JobsCopyBattleTests : IClassFixture<JobsCampaignFixture>
{
    readonly GameSession game;

    public JobsCopyBattleTests(JobsCampaignFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Copy_window_enter_button_starts_the_selected_copys_pve_battle()
    {
        Assert.True(game.LoadCopies(), "the copy list did not come");
        // A tap on an unlocked copy of the map selects it and turns the copy window to its battle entry.
        CopyData.Instance.SetSelectCopy(130101101);
        GUICopy copy = game.Open<GUICopy>();
        copy.SetUIType(GUICopy.EType.Battle);
        GameObject enter = copy.transform.Find("rootBattle/BtnEnterBattle").gameObject;
        UIEventListener.Get(enter).onClick(enter);
        GUIBattleFormation formation = null;
        Assert.True(game.RunUntil(() => (formation = GUIManager.Instance.GetWindow<GUIBattleFormation>()) != null && formation.IsShow, 10f), "the formation did not open");
        Assert.Equal(BattleData.EBattleType.PVE, BattleData.Instance.battleType);
        Assert.Equal(CopyData.Instance.selectCopyData.mapScence, Application.loadedLevelName);
    }
}
