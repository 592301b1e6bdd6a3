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
        public readonly GameSession Session = GameSession.EnterBase();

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
            { "GUIBattleTips", () => Make("GUIBattleTips+TipsData") },
            { "GUINotice", () => Make("GUINotice+Data") },
            { "GUIRightClickMenu", () => Make("GUIRightClickMenu+Menudata") },
            { "GUIRankingRewardRule", () => Make("GUIRankingRewardRule+NeedSendData") },
            { "GUIWriteMail", () => Make("GUIWriteMail+NeedMailData") },
            { "GUIUseDiamond", () => Make("GUIUseDiamond+ResourceInfo") },
            { "GUIClickItemShowTips", () => Make("GUIChallenge+BattleRewardData") },
            { "GUIMyCorpsInfo", () => new rennotia.Faction() },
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
                if (kind == LogType.Error || kind == LogType.Exception || kind == LogType.Assert)
                    errors.Add(kind + ": " + text + (string.IsNullOrEmpty(trace) ? "" : "\n" + trace));
            };
            EngineHost.LogMessage += log;
            GUIWindow shown = null;
            try
            {
                Func<object> make;
                object data = DataOf.TryGetValue(window, out make) ? make() : null;
                typeof(ViewTests).GetMethod(nameof(Open), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .MakeGenericMethod(type).Invoke(null, new object[] { data, (Action<GUIWindow>)(w => shown = w) });
                EngineHost.Run(() => shown != null, 5f, 0);
                EngineHost.RunFrame();
                EngineHost.RunFrame();
            }
            finally
            {
                EngineHost.LogMessage -= log;
                GUIWindow live = GUIManager.listWindows.FirstOrDefault(w => w != null && w.GetType() == type);
                if (live != null && Array.IndexOf(new[] { "GUIRadar", "GUITips", "GuiGuide", "GUIToolTip", "GUIBroadCast" }, window) < 0)
                {
                    GUIManager.Instance.RemoveWindow(live);
                    UnityEngine.Object.Destroy(live.gameObject);
                    EngineHost.RunFrame();
                }
            }
            Assert.True(errors.Count == 0, window + " logged:\n" + string.Join("\n", errors));
            Assert.NotNull(shown);
        }
    }
}
