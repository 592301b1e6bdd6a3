using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session for JobsCampaignTests: the base entered with the answers of its jobs.</summary>
public sealed class JobsCampaignFixture : IDisposable
{
    public readonly GameSession Game = GameSession.EnterBase(JObject.Parse(@"{
    }"));

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>
/// Jobs 6 and 29 (the scripted first battle, elite copies) from the base, through the game's own
/// state changes and requests, answered by the stand-in server.
/// </summary>
[Collection("Game")]
public class JobsCampaignTests : IClassFixture<JobsCampaignFixture>
{
    readonly GameSession game;

    public JobsCampaignTests(JobsCampaignFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>The battle level's objects that the battle's set-up reads (the level is not written).</summary>
    void StandInBattleLevel(string level)
    {
        Assert.True(game.RunUntil(() => Application.loadedLevelName == level, 10f), "the level did not load");
        new GameObject("AStar").AddComponent<AstarPath>();
        new GameObject("FormationCell").AddComponent<FormationCellManager>();
        new GameObject("FOW").AddComponent<FOWManager>();
        new GameObject("RVO").AddComponent<Pathfinding.RVO.RVOSimulator>();
    }

    T Shown<T>() where T : GUIWindow
    {
        T window = null;
        Assert.True(game.RunUntil(() => (window = GUIManager.Instance.GetWindow<T>()) != null && window.IsShow, 10f), typeof(T).Name + " did not open");
        return window;
    }

    [Fact]
    public void First_battle_shows_its_prompt_then_runs_on_its_time_limit_back_to_the_base()
    {
        EngineHost.LogMessage += (t, s, k) => { if (k != LogType.Log && k != LogType.Warning) System.IO.File.AppendAllText("/tmp/cfgtoolI/game.log", "LOG " + k + ": " + t + "\n" + string.Join("\n", s.Split('\n').Skip(2).Take(8)) + "\n"); };
        GameDataManager.Instance.Set2FirstBattle();
        StandInBattleLevel("Pvp_0");
        GUIBattleTips tips = Shown<GUIBattleTips>();
        Assert.True(game.RunUntil(() => tips.GetComponentsInChildren<UILabel>().Any(l => l.text == "word 5"), 5f), "the prompt's word was not shown");
        Shown<GUIBattle>();
        Assert.Equal(3, (int)BattleData.Instance.battleLimitTime);
        Assert.True(BattleData.Instance.isBattleOn);
        // The battle's end: the guide's last talk, whose click goes back to the base.
        Assert.True(game.RunUntil(() => GuiGuide.Instance != null && GuiGuide.Instance.talkLabel.text == "word 41102008" && GuiGuide.Instance.bg.gameObject.activeInHierarchy, 15f), "the battle's end was not told");
        game.RunUntil(() => false, 0.2f);
        GuiGuide.Instance.bg.onClick(GuiGuide.Instance.bg.gameObject);
        Assert.True(game.RunUntil(() => GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base, 15f), "the battle did not end in the base");
    }
}
