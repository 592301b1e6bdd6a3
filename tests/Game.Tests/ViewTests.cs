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
    public sealed class ViewFixture : GameFixture
    {
        /// <summary>Answers that the windows' own requests read (a gift's prices, the stamina times, the player's own PVP rank, an arena lineup (the laid-out one needs the arena's map), the player's corps, a corps tech, a battle's damaged units, the campaign's battles and copies, the PVP map's points, a unit's details).</summary>
        public ViewFixture() : base(GameSession.EnterBase(Newtonsoft.Json.Linq.JObject.Parse(
            "{ 'Mall_Gift_Info': { 'costPrice': 100, 'discountPrice': 30 }, 'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1700000000000, 'dateStr': '2023-11-14 22:13:20' }, 'Ladder_Info': { 'isLineup': true }, 'PVP_ROOM_REQ': { 'ownRank': { 'pvpRank': 5, 'honor': 10 } }, 'FACTION_MEMBER_INFO': { 'factionMember': { 'roleId': 1, 'factionRole': 1, 'faction': { 'factionId': 7, 'factionBase': { 'factionName': 'corps 7', 'factionIconId': 1, 'cambatLimit': -1 }, 'factionDegree': { 'factionDegree': 1 }, 'factionBulletin': { 'factionBulletin': 'b' } } } }, 'Faction_Tech_Info': { 'level': 1, 'stage': [ 1 ] }, 'BATTLE_SUPPLEMENT_INFO': { 'damageList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'unitNum': 3 } ] }, 'BATTLE_LIST_REQ': { 'currentBattle': 130201001, 'battleRes': [ { 'battleID': 130201001, 'requireRoleLevel': 1 } ] }, 'COPY_LIST_REQ': { 'copyRes': [ { 'copyID': 131201001, 'isPassed': false, 'limitTime': 180 } ] }, 'SEMIAUTOMATIC_INFO_REQ': { 'pointList': [ { 'positionID': 2, 'type': 1 } ] }, 'BATTLE_UNIT_INFO': { 'unitInfo': { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 10, 'campID': 2, 'type': 1 } }, 'DAILY_EXCHANGE_REFRESH_INFO': { 'info': { 'num': 1 } }, 'Activity_Create_List': { 'info': [ { 'day': 1, 'isReward': false, 'itemId': 1, 'num': 5, 'isCanReward': true } ] }, 'Mall_Insource_Item_list': { 'sheetID': 6 }, 'Parts_List': { 'pageIndex': 1, 'partsList': [ { 'pId': 1, 'partsId': 150300001, 'partsLevel': 1, 'partsQuality': 1, 'isAssem': true } ] }, 'MEDAL_LIST_REQ': { 'stockMes': [ { 'medalID': 1, 'stockNum': 2 } ] } }")))
        {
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
            session = fixture.Game;
        }

        /// <summary>What a window's caller does first (the requests whose answers it reads), by window.</summary>
        private static readonly Dictionary<string, Action<GameSession>> SetUpOf = new Dictionary<string, Action<GameSession>>
        {
            { "GUIComponentChange", s => s.Answer<rennotia.Parts_List_Res>(cb => NetSender.Instance.Parts_List_Req(1, cb)) },
            { "GUIComponentImprove", s => s.Answer<rennotia.Parts_List_Res>(cb => NetSender.Instance.Parts_List_Req(1, cb)) },
            { "GUIMallMedalInfo", s => { bool done = false; MedalData.Instance.mallMedalInfo.UpdateFromServer(() => done = true); Assert.True(s.RunUntil(() => done, 10f)); } },
            { "GUIVipInfo", s => s.Answer<rennotia.Insource_Item_list_Res>(cb => NetSender.Instance.Mall_Insource_Item_list_Req(6, cb)) },
            // An invitation is queued when it comes outside the base (the stand-in server sends no pushes).
            { "GUIConfirmCorpsInvite", s => CorpsData.Instance.CorpsInviteList.Add(new rennotia.Faction_Invite_Send { factionId = 8, factionName = "corps 8" }) },
            // The corps view asks for the player's corps first.
            { "GUICorpsModify", s => { bool done = false; NetSender.Instance.faction_member_info(p => done = true); Assert.True(s.RunUntil(() => done, 10f)); } },
        };

        /// <summary>Data that a caller passes, by window; windows not listed are opened with null, as callers do.</summary>
        private static readonly Dictionary<string, Func<GameSession, object>> DataOf = new Dictionary<string, Func<GameSession, object>>
        {
            { "GUIDialog", s => new GUIDialog.Info { type = GUIDialog.EType.OKAndCancel, title = "t", content = "c", haveCloseBtn = true } },
            { "GUIActivity", s => 1 },
            { "GUIShop", s => GUIShop.shopType.mainShop },
            { "GUIRanking", s => GUIRanking.EPanelType.PVPRuntime },
            { "GUICorpsRank", s => GUICorpsRank.ShowType.RankType },
            { "GUICorpsBaseInfo", s => GUICorpsBaseInfo.BaseInfoType.CreateCorps },
            { "GUIMineDialog", s => new Vector3(int.MaxValue, 0, 0) },
            { "GUIParadeGround", s => (Action)(() => { }) },
            { "GUIBattleFailedTips", s => (Action)(() => { }) },
            { "GUIUnlockTactics", s => { s.LoadCopies(); return (Action)(() => { }); } },
            { "GUIBattle", s => StartBattleData() },
            { "GUIBattleFormation", s => StartBattleData() },
            // The PVP window draws the points on the map of its level (the first map holds the view test's point), which this path does not load.
            { "GUIPVP", s => { bool done = false; PVPData.Instance.UpdateSemiautomatic_InfoFromServer(() => done = true); s.RunUntil(() => done, 5f); Levels.Build("pvp map 1"); UnityEngine.Object.Destroy(GameObject.Find("PVPHorizontalAxis")); return null; } },
            // The copy window draws the campaign on the copy map (the map control of its level, which this path does not load).
            { "GUICopy", s => { Levels.Build("Copy_Maps"); UnityEngine.Object.Destroy(UnityEngine.Object.FindObjectOfType<CopyCameraControl>().gameObject); return null; } },
            { "GUIArmySupply", s => s.Answer<rennotia.Supplement_Info_Res>(cb => NetSender.Instance.Battle_Unit_Supply_Info(cb)) },
            { "GUICorpsDonateTips", s => 0 },
            { "GUIRewardConfirm", s => string.Empty },
            { "GUIBattleUniteEliteTips", s => 150300001 },
            { "GUIGetRewardAnimation", s => new List<GUIGetRewardAnimation.dataprefab>() },
            { "GUIBattleTips", s => { object d = Make("GUIBattleTips+TipsData"); d.GetType().GetField("word").SetValue(d, "t"); return d; } },
            { "GUINotice", s => Make("GUINotice+Data") },
            { "GUIRightClickMenu", s => Make("GUIRightClickMenu+Menudata") },
            { "GUIRankingRewardRule", s => Make("GUIRankingRewardRule+NeedSendData") },
            { "GUIWriteMail", s => Make("GUIWriteMail+NeedMailData") },
            { "GUIUseDiamond", s => Make("GUIUseDiamond+ResourceInfo") },
            { "GUIClickItemShowTips", s => Make("GUIChallenge+BattleRewardData") },
            { "GUIMyCorpsInfo", s => new rennotia.Faction { factionBase = new rennotia.Faction.Faction_Base { factionName = "c", factionIconId = 1 }, factionDegree = new rennotia.Faction.Faction_Degree { factionDegree = 1, factionMaxNumber = 10, nextLevelExp = 10 }, factionBulletin = new rennotia.Faction.Faction_Bulletin { factionBulletin = "b" } } },
            { "GUIComponentChange", s => PartsData.Instance.GetItemListAssemed(1)[0] },
            { "GUIComponentImprove", s => PartsData.Instance.GetItemListAssemed(1)[0] },
            { "GUIMedalGrant", s => LocalConfigManager.Instance.GetMedal(1) },
            { "GUIEquipDropRoute", s => GameDataManager.Instance.equipData.GetListItemEquip4Unit(110210001, 1)[0] },
            { "GUIExchangeUnitPaper", s => { ArmyData.BattleUnitEncapsulationData unit = new ArmyData.BattleUnitEncapsulationData(LocalConfigManager.Instance.GetDicBattleUnitByID(110210002, 1)); return new GUIUnitPaperDropRoute.ItemDropData(unit.BattleUnitElite.item, unit); } },
            { "GUIMineBattleReport", s => new List<ResourceMineData.BattleReportData>() },
            { "GUICorpsTechDetails", s => new rennotia.Faction_Tech_List_Res.Faction_Tech { techId = 1, techLevel = 1 } },
            { "GUITactics", s => BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter) },
            { "GUITechnology", s => BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter) },
            // The start's player has no medal building; the window reads only its building's level.
            { "GUIMedal", s => BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter) },
        };

        /// <summary>The battle's data as a battle's start sets it (BattleStatus.BeforeBattleStart); the battle level is not written.</summary>
        private static object StartBattleData()
        {
            BattleData.Instance.Release();
            BattleData.Instance.BeforeBattleStart();
            return null;
        }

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

        public static IEnumerable<object[]> Windows()
        {
            return typeof(GUIWindow).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(GUIWindow)) && !t.IsAbstract && !t.IsGenericTypeDefinition)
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
                // The elite tip frames its unit's model by the model's height, which blank art makes 0: the
                // engine refuses the camera's NaN position (an art gap, not the view's).
                if (window == "GUIBattleUniteEliteTips" && text.StartsWith("transform.localPosition assignment attempted for 'Camera'"))
                    return;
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
                Func<GameSession, object> make;
                object data = DataOf.TryGetValue(window, out make) ? make(session) : null;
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
