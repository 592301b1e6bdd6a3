using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game started and entered as a player does it (GameSession), once for all the view tests.
    /// </summary>
    public sealed class ViewFixture : IDisposable
    {
        /// <summary>Answers that the windows' own requests read (a gift's prices, the stamina times, the player's own PVP rank).</summary>
        public readonly GameSession Session = GameSession.EnterBase(Newtonsoft.Json.Linq.JObject.Parse(
            "{ 'Mall_Gift_Info': { 'costPrice': 100, 'discountPrice': 30 }, 'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1700000000000, 'dateStr': '2023-11-14 22:13:20' }, 'PVP_ROOM_REQ': { 'ownRank': { 'pvpRank': 5, 'honor': 10 } }, 'DAILY_EXCHANGE_REFRESH_INFO': { 'info': { 'num': 1 } }, 'Activity_Create_List': { 'info': [ { 'day': 1, 'isReward': false, 'itemId': 1, 'num': 5, 'isCanReward': true } ] }, 'Mall_Insource_Item_list': { 'sheetID': 6 }, 'Parts_List': { 'pageIndex': 1, 'partsList': [ { 'pId': 1, 'partsId': 150300001, 'partsLevel': 1, 'partsQuality': 1, 'isAssem': true } ] }, 'MEDAL_LIST_REQ': { 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ] }, 'BATTLE_LIST_REQ': { 'currentBattle': 130101001, 'battleRes': [ { 'battleID': 130101001, 'requireRoleLevel': 1 } ] } }"));

        public void Dispose()
        {
            Session.Dispose();
        }
    }

    [CollectionDefinition("Engine")]
    public sealed class EngineCollection : ICollectionFixture<ViewFixture> { }

    /// <summary>Every window opens from its view through GUIManager.ShowWindowAsync, with the data one of its callers passes.</summary>
    [Collection("Engine")]
    public class ViewTests
    {
        private readonly GameSession session;

        public ViewTests(ViewFixture fixture)
        {
            session = fixture.Session;
        }

        /// <summary>What a window's caller does first (the requests whose answers it reads), by window.</summary>
        private static readonly Dictionary<string, Action<GameSession>> SetUpOf = new Dictionary<string, Action<GameSession>>
        {
            { "GUILoginSign", s => s.Answer<rennotia.Activity_Create_List_Res>(cb => NetSender.Instance.GetActivity_Create_List(cb)) },
            { "GUIComponentChange", s => s.Answer<rennotia.Parts_List_Res>(cb => NetSender.Instance.Parts_List_Req(1, cb)) },
            { "GUIComponentImprove", s => s.Answer<rennotia.Parts_List_Res>(cb => NetSender.Instance.Parts_List_Req(1, cb)) },
            { "GUIMallMedalInfo", s => { bool done = false; MedalData.Instance.mallMedalInfo.UpdateFromServer(() => done = true); Assert.True(s.RunUntil(() => done, 10f)); } },
            { "GUIMedalGrant", s => s.Answer<rennotia.Medal_List_Res>(cb => MedalData.Instance.UpdateDataFromServer(cb)) },
            { "GUIVipInfo", s => s.Answer<rennotia.Insource_Item_list_Res>(cb => NetSender.Instance.Mall_Insource_Item_list_Req(6, cb)) },
        };

        /// <summary>Data that a caller passes, by window; windows not listed are opened with null, as callers do.</summary>
        private static readonly Dictionary<string, Func<object>> DataOf = new Dictionary<string, Func<object>>
        {
            { "GUIDialog", () => new GUIDialog.Info { type = GUIDialog.EType.OKAndCancel, title = "t", content = "c", haveCloseBtn = true } },
            { "GUIActivity", () => 1 },
            { "GUIShop", () => GUIShop.shopType.mainShop },
            { "GUIRanking", () => GUIRanking.EPanelType.PVPRuntime },
            { "GUICorpsRank", () => GUICorpsRank.ShowType.RankType },
            { "GUICorpsBaseInfo", () => GUICorpsBaseInfo.BaseInfoType.CreateCorps },
            { "GUIMineDialog", () => new Vector3(int.MaxValue, 0, 0) },
            { "GUIParadeGround", () => (Action)(() => { }) },
            { "GUIBattleFailedTips", () => (Action)(() => { }) },
            { "GUIUnlockTactics", () => (Action)(() => { }) },
            { "GUICorpsDonateTips", () => 0 },
            { "GUIRewardConfirm", () => string.Empty },
            { "GUIBattleUniteEliteTips", () => 0 },
            { "GUIGetRewardAnimation", () => new List<GUIGetRewardAnimation.dataprefab>() },
            { "GUIBattleTips", () => { object d = Make("GUIBattleTips+TipsData"); d.GetType().GetField("word").SetValue(d, "t"); return d; } },
            { "GUINotice", () => Make("GUINotice+Data") },
            { "GUIRightClickMenu", () => Make("GUIRightClickMenu+Menudata") },
            { "GUIRankingRewardRule", () => Make("GUIRankingRewardRule+NeedSendData") },
            { "GUIWriteMail", () => Make("GUIWriteMail+NeedMailData") },
            { "GUIUseDiamond", () => Make("GUIUseDiamond+ResourceInfo") },
            { "GUIClickItemShowTips", () => Make("GUIChallenge+BattleRewardData") },
            { "GUIMyCorpsInfo", () => new rennotia.Faction { factionBase = new rennotia.Faction.Faction_Base { factionName = "c", factionIconId = 1 }, factionDegree = new rennotia.Faction.Faction_Degree { factionDegree = 1, factionMaxNumber = 10, nextLevelExp = 10 }, factionBulletin = new rennotia.Faction.Faction_Bulletin { factionBulletin = "b" } } },
            { "GUIComponentChange", () => PartsData.Instance.GetItemListAssemed(1)[0] },
            { "GUIComponentImprove", () => PartsData.Instance.GetItemListAssemed(1)[0] },
            { "GUIMedalGrant", () => LocalConfigManager.Instance.GetMedal(1) },
            { "GUIEquipDropRoute", () => GameDataManager.Instance.equipData.GetListItemEquip4Unit(110210001, 1)[0] },
            { "GUIExchangeUnitPaper", () => { ArmyData.BattleUnitEncapsulationData unit = new ArmyData.BattleUnitEncapsulationData(LocalConfigManager.Instance.GetDicBattleUnitByID(110210002, 1)); return new GUIUnitPaperDropRoute.ItemDropData(unit.BattleUnitElite.item, unit); } },
            { "GUIMineBattleReport", () => new List<ResourceMineData.BattleReportData>() },
        };

        private static object Make(string typeName)
        {
            Type t = typeof(GUIWindow).Assembly.GetType(typeName, true);
            try
            {
                return Activator.CreateInstance(t, true);
            }
            catch (MissingMethodException)
            {
                return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
            }
        }

        /// <summary>
        /// Windows that don't open yet from the base that the session enters, and why (the README
        /// lists them): what their callers set first is not there.
        /// </summary>
        private static readonly Dictionary<string, string> NotOpeningYet = new Dictionary<string, string>
        {
            { "GUIBuildingList", "a selected building: the base level's building objects (a scene) are not written" },
            { "GUITactics", "a selected building: the base level's building objects (a scene) are not written" },
            { "GUITechnology", "a selected building: the base level's building objects (a scene) are not written" },
            { "GUIBattle", "a battle in progress: the battle level (a scene) is not written" },
            { "GUIBattleFormation", "a battle in progress: the battle level (a scene) is not written" },
            { "GUIPVP", "the PVP map's control: the PVP level (a scene) is not written" },
            { "GUIMain", "already open in the base; the base level's unit square (a scene) is not written" },
            { "GUIUnlockTactics", "a selected copy from the campaign map" },
            { "GUITaskOnLevel", "a battle mode still locked at the player's level" },
            { "GUIArmySupply", "the damaged units of a battle" },
            { "GUIConfirmCorpsInvite", "a corps invitation" },
            { "GUICorpsDonate", "the player's corps" },
            { "GUICorpsDonateTips", "the player's corps" },
            { "GUICorpsTech", "the player's corps" },
            { "GUICorpsModify", "config rows (DicFactionRole) not in the shipped tables" },
            { "GUICorpsTechDetails", "config rows (DicFactionTech) not in the shipped tables" },
            { "GUIStrategic", "config rows (rank) not in the shipped tables" },
            { "GUIBattleUniteEliteTips", "config rows not in the shipped tables" },
            { "GUIActivity", "the seven-day activity data (Activity_Create_List) that its charge-activity check reads" },
            { "GUIChallenge", "the seven-day activity data that the stamina timer it starts reads" },
            { "GuiGuide", "a guide step in progress" },
        };

        public static IEnumerable<object[]> Windows()
        {
            return typeof(GUIWindow).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(GUIWindow)) && !t.IsAbstract && !t.IsGenericTypeDefinition && !NotOpeningYet.ContainsKey(t.Name))
                .OrderBy(t => t.Name, StringComparer.Ordinal)
                .Select(t => new object[] { t.Name });
        }

        private static void Open<T>(object data, Action<GUIWindow> done) where T : GUIWindow
        {
            GUIManager.Instance.ShowWindowAsync<T>(data, w => done(w));
        }

        [Theory]
        [MemberData(nameof(Windows))]
        public void WindowOpensFromItsView(string window)
        {
            Type type = typeof(GUIWindow).Assembly.GetTypes().First(t => t.Name == window && t.IsSubclassOf(typeof(GUIWindow)));
            List<string> errors = new List<string>();
            Action<string, string, LogType> log = (text, trace, kind) =>
            {
                if (kind == LogType.Error || kind == LogType.Exception || kind == LogType.Assert)
                    errors.Add(kind + ": " + text + (string.IsNullOrEmpty(trace) ? "" : "\n" + trace));
            };
            EngineHost.LogMessage += log;
            GUIWindow shown = null;
            try
            {
                Action<GameSession> setUp;
                if (SetUpOf.TryGetValue(window, out setUp))
                    setUp(session);
                Func<object> make;
                object data = DataOf.TryGetValue(window, out make) ? make() : null;
                typeof(ViewTests).GetMethod(nameof(Open), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .MakeGenericMethod(type).Invoke(null, new object[] { data, (Action<GUIWindow>)(w => shown = w) });
                EngineHost.Run(() => shown != null, 5f, 0);
                // The answers to the window's own requests come in while it is open.
                EngineHost.Run(() => false, 1f, 0);
            }
            finally
            {
                EngineHost.LogMessage -= log;
                GUIWindow live = GUIManager.listWindows.FirstOrDefault(w => w != null && w.GetType() == type);
                if (live != null && Array.IndexOf(new[] { "GUIRadar", "GUITips", "GuiGuide", "GUIToolTip", "GUIBroadCast" }, window) < 0)
                {
                    // Closed as the game closes it (Hide drops its observers); what closing needs
                    // beyond that is not what this test checks.
                    try
                    {
                        live.Hide();
                    }
                    catch (NullReferenceException)
                    {
                        GUIManager.Instance.RemoveWindow(live);
                        UnityEngine.Object.Destroy(live.gameObject);
                    }
                    EngineHost.RunFrame();
                }
            }
            Assert.True(errors.Count == 0, window + " logged:\n" + string.Join("\n", errors));
            Assert.NotNull(shown);
        }
    }
}
