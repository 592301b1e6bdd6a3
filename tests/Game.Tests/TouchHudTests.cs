using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The base's HUD: every entry that the main window's click handler
/// serves, touched from the base, opens its window or leads to its mode.
/// </summary>
[Collection("Game")]
public class TouchHudTests
{
    sealed class Entry
    {
        public string Name;
        public Func<bool> Result;
        /// <summary>The entry leads out of the base: the next entry starts again.</summary>
        public bool Leaves;
        /// <summary>The commander's degree (high enough for every mode but the next locked one's entry).</summary>
        public int Degree = 30;
    }

    static Entry Window<T>(string name, int degree = 30, Func<bool> also = null) where T : GUIWindow
    {
        return new Entry { Name = name, Degree = degree, Result = () => { T w = GUIManager.Instance.GetWindow<T>(); return w != null && w.IsShow && (also == null || also()); } };
    }

    static Entry Tip(string name, string text, int degree)
    {
        return new Entry { Name = name, Degree = degree, Result = () => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text == text) };
    }

    static Entry Mode(string name, GameStatusManager.EGameState state)
    {
        return new Entry { Name = name, Leaves = true, Result = () => GameStatusManager.Instance.currGameState == state && !GameStatusManager.Instance.isPaused };
    }

    static GameSession Enter(int degree)
    {
        // The first recharge (its gift not yet taken), the carnival (its item and a task) and the
        // super-unit activity (a rank's reward; in its last second, which the strength timer that
        // the challenge hub starts counts down) running, so that their entries show and open; a
        // point of the semi-automatic PVP map (its level is the map of its points).
        JObject answers = JObject.Parse(@"{
            'Carnival_Info': { 'surplusTime': 3600000, 'item': { 'itemId': 150300001, 'num': 5 }, 'task': [ { 'taskId': 1001, 'finishNum': 0 } ] },
            'Mall_Gift_Info': { 'itemID': 74, 'name': 'gift 74', 'costPrice': 600, 'discountPrice': 300, 'amountType': 1 },
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [1] },
            'PAY_DIC_GIFT_REQ': { 'payType': 'FIRST', 'firstGift': { 'giftInfo': '[[150300001,5]]' } },
            'PAY_GIFT_QUERY_REQ': { 'payType': 'FIRST', 'playerGift': [ { 'stepId': 1, 'isGifted': false } ] },
            'Activity_Limited_Res': { 'limitTime': 1000, 'rankRewardInfo': [ { 'ranking': 1, 'rewardItems': '[[150300001,5]]' } ] },
            'SEMIAUTOMATIC_INFO_REQ': { 'pointList': [ { 'positionID': 101, 'difficulty': 1, 'type': 1 } ] }
        }");
        answers["ENTER_GAME_RES"] = JObject.Parse("{ 'playerRole': { 'playerRoleDegree': { 'generalDegree': " + degree + " } } }");
        GameSession game = GameSession.EnterBase(answers);
        Assert.True(game.RunUntil(() => !GuideManager.Instance.ableGuide, 10f), "the guide stayed on");
        return game;
    }

    [Fact]
    public void Every_entry_of_the_hud_opens_its_window_or_mode()
    {
        Entry[] entries =
        {
            // The campaign's next locked mode shows only below its level.
            Window<GUITaskOnLevel>("ZhengZhanEntry", 5),
            // The corps open at level 10.
            Tip("BtnCorps", "word 80001175", 5),
            Window<GUIMallGift>("BtnGiftPack"),
            Window<GUIHandBook>("BtnUnitHandBook"),
            Window<GUISuperUnitsActivity>("BtnSuperUnite"),
            // The super-unit activity ends with the hub open.
            Window<GUIChallenge>("BtnChallenge", 30, () => !GameDataManager.Instance.activityData.IsHaveActivityLimit()),
            Window<GUITask>("BtnTask"),
            Window<GUIMall>("ButtonbuyDiamond"),
            Window<GUIMall>("BtnbuyDiamondShancheng"),
            Window<GUIMall>("BuildingWorkerControl"),
            Window<GUIRoleInfo>("Sprite-avater"),
            Window<GUIMail>("HuoDongMail"),
            Window<GUISetting>("HuoDongSetting"),
            Window<GUIChat>("HuoDongChat"),
            Window<GUISocial>("HuoDongFriend"),
            Window<GUIRanking>("BtnHonour"),
            Window<GUIRanking>("HuoDongPVPRuntime"),
            Window<GUIComponent>("Button_Develop"),
            Window<GUIActivity>("btnActivity"),
            Window<GUIBuildingList>("Button_BuildList"),
            Window<GUIArmyPower>("Button_UnitDispatch"),
            Window<GUIVipInfo>("vipLV"),
            Window<GUIDepot>("BtnDepot"),
            Window<GUIBattleUnitInfo>("BtnBattleUnitList"),
            Window<GUISuperTech>("BtnSuperTech"),
            Window<GUIDiscovering>("BtnFindTreasure"),
            Window<GUIStrategic>("BtnStrategy"),
            Window<GUICarnival>("BtnCarnival"),
            Window<GUIMyCorpsInfo>("BtnCorps"),
            Window<GUIDevelop>("BtnChouKa"),
            Window<GUIActivity>("BtnFirstCharge"),
            // Not touched, as the game's own code keeps them from the player: the faction battle's
            // entry (FactionBattleEntry), which GUIMain.ShowFactionBattle hides at every show, and the
            // login count's (BtnLoginCount), shown only while the activity list holds activity 26,
            // which the list's handler removes in this build's language (Russian).
            Mode("BtnZhanYi", GameStatusManager.EGameState.Copy),
            Mode("HuoDongPVP", GameStatusManager.EGameState.PVPSemi),
            Mode("HuoDongMine", GameStatusManager.EGameState.Mine),
            Mode("BtnFuckJapan", GameStatusManager.EGameState.FuckJapanese),
            Mode("BtnBloodDefender", GameStatusManager.EGameState.BloodDefender),
            Mode("BtnArena", GameStatusManager.EGameState.Arena),
            Mode("BtnEliteCopy", GameStatusManager.EGameState.Battle),
        };
        List<string> failed = new List<string>();
        GameSession game = null;
        int degree = 0;
        bool stale = true;
        List<string> thrown = new List<string>();
        // An answer's handler that throws ends the receive loop: later entries start again.
        Action<string, string, LogType> log = (text, trace, type) =>
        {
            if (type == LogType.Exception)
                thrown.Add(text + trace);
            if (type == LogType.Exception && (text + trace).Contains("ForceReceive"))
                stale = true;
        };
        EngineHost.LogMessage += log;
        try
        {
            foreach (Entry entry in entries)
            {
                if (stale || degree != entry.Degree)
                {
                    if (game != null)
                        game.Dispose();
                    game = Enter(degree = entry.Degree);
                    stale = false;
                }
                game.Touch(entry.Name);
                if (!game.RunUntil(entry.Result, 10f))
                    failed.Add(entry.Name);
                stale |= entry.Leaves;
                // Back to the HUD: the windows closed (a window that fails to close leaves the next entry a new start).
                game.RunUntil(() => false, 0.3f);
                foreach (GUIWindow w in GUIManager.listWindows.ToArray())
                {
                    try
                    {
                        if (w != null && w.IsShow && !(w is GUIMain) && !(w is GUITips) && !(w is GUIRadar) && !(w is GuiGuide) && !(w is GUIToolTip))
                            w.Hide();
                    }
                    catch (Exception)
                    {
                        stale = true;
                    }
                }
                game.RunUntil(() => false, 0.2f);
            }
        }
        finally
        {
            EngineHost.LogMessage -= log;
            if (game != null)
                game.Dispose();
        }
        Assert.True(failed.Count == 0, "not reached from the HUD: " + string.Join(", ", failed));
        Assert.True(thrown.Count == 0, "thrown on the way: " + string.Join("\n", thrown));
    }
}
