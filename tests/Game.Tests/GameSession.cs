using System;
using System.IO;
using System.Linq;
using GameServer;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

// The stand-in engine is one per process: tests that use it never run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Tests that run the game on the stand-in engine and its server: they run alone.</summary>
[CollectionDefinition("Game", DisableParallelization = true)]
public class GameCollection { }

/// <summary>
/// A class fixture: the one game that the tests of a class share (each test goes on from where the
/// one before left it), ended after them.
/// </summary>
public abstract class GameFixture : IDisposable
{
    public readonly GameSession Game;

    protected GameFixture(GameSession game)
    {
        Game = game;
    }

    public virtual void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>
/// The game started as Player starts it, against the stand-in server on 127.0.0.1 with
/// stubs/GameServer/start.json (and a test's own answers on top), logged in and entered as a player
/// does it: the account typed, the login button, the server list's enter button.
/// </summary>
public sealed class GameSession : IDisposable
{
    /// <summary>A battle unit's fields past its id, level, count, camp, health and damage: one model, armed (an effect), fast-firing, in range and sight of what it fights.</summary>
    public const string Unit = "'type': 1, 'subType': 1, 'modelAmount': 1, 'model': 'Prefab/Battle/Unit110210001', 'nameInCh': 110210001, 'nameInEn': 110210001, 'attackFrequency': 1, 'attackRange': 50, 'sightRange': 60, 'accurateRate': 1, 'speedOnRoad': 1, 'rotationSpeed': 90, 'cannonType': 1, 'effectID': 1";

    /// <summary>The answer of the player's units for a short fight: two tanks (Unit's).</summary>
    public const string Units = "'PLAYER_BATTLE_UNIT_REQ': { 'battleUnitList': [ { 'battleUnitID': 110210001, 'unitLevel': 1, 'storageNum': 2, 'campID': 2, 'health': 100, 'attackDamage': 50, " + Unit + " } ] }";

    public readonly StandInServer Server;
    public readonly JObject Data;
    /// <summary>The opcodes whose answers a test changed (SetAnswer).</summary>
    readonly System.Collections.Generic.HashSet<string> changed = new System.Collections.Generic.HashSet<string>();

    GameSession(JObject data)
    {
        Data = data;
        string file = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(file, data.ToString());
        Environment.SetEnvironmentVariable("LOGIN_SERVER_IP", StandInServer.Host);
        Clean();
        // The login port is the game's own (50000); the game-server port is a free one.
        Server = new StandInServer(file, 50000, 0);
        Server.Start();
    }

    public static string StartData()
    {
        for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            string path = Path.Combine(dir.FullName, "stubs", "GameServer", "start.json");
            if (File.Exists(path))
                return path;
        }
        throw new FileNotFoundException("stubs/GameServer/start.json");
    }

    /// <summary>Starts the game as Player does (the first scene), against the stand-in server.</summary>
    /// <param name="answers">The server's answers by opcode name, over start.json's.</param>
    public static GameSession Start(JObject answers = null)
    {
        JObject data = JObject.Parse(File.ReadAllText(StartData()));
        if (answers != null)
            data.Merge(answers, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
        GameSession session = new GameSession(data);
        Program.CreateFirstScene();
        return session;
    }

    /// <summary>Starts the game, logs in, and presses the server list's enter button.</summary>
    /// <param name="answers">The server's answers by opcode name, over start.json's.</param>
    public static GameSession EnterGameServer(JObject answers = null)
    {
        GameSession session = Start(answers);
        try
        {
            Assert.True(session.RunUntil(() => LoginShown() && session.Shown("Input/LoginBtn")), "the account page was not shown");
            session.Type("Input/inputName", "tester");
            session.Touch("Input/LoginBtn");
            Assert.True(session.RunUntil(() => LoginShown() && session.Shown("ServerList/BtnEnterGameServer") && LSNetManager.Instance.currGameServer != null), "the server list was not shown");
            session.Touch("ServerList/BtnEnterGameServer");
            return session;
        }
        catch
        {
            session.Dispose();
            throw;
        }
    }

    /// <summary>Whether the login window is up (its pages are set as it shows).</summary>
    public static bool LoginShown()
    {
        GUILogin login = GUIManager.Instance.GetWindow<GUILogin>();
        return login != null && login.IsShow;
    }

    /// <summary>Starts the game and enters the base as a player does.</summary>
    /// <param name="answers">The server's answers by opcode name, over start.json's.</param>
    public static GameSession EnterBase(JObject answers = null)
    {
        GameSession session = EnterGameServer(answers);
        try
        {
            Assert.True(session.RunUntil(() => GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base), "the Base state was not reached");
            // The frames that finish the base's entry (its window callbacks and requests).
            session.RunUntil(() => false, 1f);
            return session;
        }
        catch
        {
            session.Dispose();
            throw;
        }
    }

    /// <summary>Enters the base (see EnterBase) and runs frames until its guide is off.</summary>
    public static GameSession EnterBaseAfterGuide(JObject answers = null)
    {
        GameSession session = EnterBase(answers);
        Assert.True(session.RunUntil(() => !GuideManager.Instance.ableGuide, 10f), "the guide stayed on");
        return session;
    }

    public bool RunUntil(Func<bool> condition, float seconds = 20f)
    {
        return EngineHost.Run(condition, seconds, 200);
    }

    /// <summary>
    /// What the server answers to the opcode (by name) from now on: the state of a server that the
    /// player's request changed (a test's own); null: the defaults.
    /// </summary>
    public void SetAnswer(string opcode, JObject fields)
    {
        changed.Add(opcode);
        Server.SetAnswer(opcode, fields);
    }

    /// <summary>What the server answers to the opcode from now on: its answer at the start with these values over it.</summary>
    public void ChangeAnswer(string opcode, JObject values)
    {
        JObject fields = (JObject)Data[opcode].DeepClone();
        fields.Merge(values);
        SetAnswer(opcode, fields);
    }

    /// <summary>Gives the server back the answers it started with in place of those that tests changed.</summary>
    public void ResetAnswers()
    {
        foreach (string opcode in changed)
            Server.SetAnswer(opcode, Data[opcode] == null ? null : (JObject)Data[opcode].DeepClone());
        changed.Clear();
    }

    /// <summary>Runs frames until the game is in the state (and its level, if named) and ready.</summary>
    public void In(GameStatusManager.EGameState state, string level = null, float seconds = 15f)
    {
        Assert.True(RunUntil(() => GameStatusManager.Instance.currGameState == state && !GameStatusManager.Instance.isPaused
            && (level == null || Application.loadedLevelName == level), seconds), state + " was not entered");
    }

    /// <summary>Asks for the campaign's battles and copies as the copy map does and runs frames until they are in.</summary>
    public bool LoadCopies()
    {
        bool done = false;
        CopyData.Instance.UpdateDataFromServer(() => done = true);
        return RunUntil(() => done, 10f);
    }

    /// <summary>Opens a window as its callers do and runs frames until it is shown.</summary>
    public T Open<T>(object data = null) where T : GUIWindow
    {
        T window = null;
        GUIManager.Instance.ShowWindowAsync<T>(data, w => window = w);
        Assert.True(RunUntil(() => window != null, 10f), typeof(T).Name + " did not open");
        return window;
    }

    /// <summary>Sends a request as the game's code does and runs frames until its answer is handled.</summary>
    public T Answer<T>(Action<NetManager.RevCallBackWithPacket> send) where T : class
    {
        T answer = null;
        send(p => answer = p.data as T);
        Assert.True(RunUntil(() => answer != null, 10f), "no answer of type " + typeof(T).Name);
        return answer;
    }

    /// <summary>The last request of the opcode that the server got, as the game sent it.</summary>
    public T Request<T>(rennotia.PacketOpcode opcode) where T : class
    {
        System.Collections.Generic.KeyValuePair<rennotia.PacketOpcode, byte[]> request = Server.Requests.LastOrDefault(r => r.Key == opcode);
        Assert.True(request.Value != null, "no " + opcode + " request was sent");
        return (T)PacketManager.Instance.GetSerializerType(typeof(T)).Deserialize(new MemoryStream(request.Value), null, typeof(T));
    }

    /// <summary>
    /// A message the server pushes, handed to the game's handlers as its receive loop hands it on
    /// (in this frame; Server.Push sends one over the connection).
    /// </summary>
    public void Push(rennotia.PacketOpcode opcode, object message)
    {
        MemoryStream stream = new MemoryStream();
        PacketManager.Instance.GetSerializerType(message.GetType()).Serialize(stream, message);
        stream.Position = 0;
        PacketManager.Instance.HandlePacket(Packet.Parse(opcode, stream));
    }

    /// <summary>
    /// The one active object at path: its name, or the names of it and its parents ("Anchor/BtnTask"),
    /// matched from any object down.
    /// </summary>
    public GameObject Find(string path)
    {
        GameObject[] hits = Hits(path);
        Assert.True(hits.Length == 1, hits.Length == 0 ? path + " is not shown (no active object)" : path + " names " + hits.Length + " active objects");
        return hits[0];
    }

    static GameObject[] Hits(string path)
    {
        string[] names = path.Split('/');
        return UnityEngine.Object.FindObjectsOfType<Transform>().Where(t =>
        {
            Transform at = t;
            for (int i = names.Length - 1; i >= 0; i--, at = at.parent)
                if (at == null || at.name != names[i])
                    return false;
            return true;
        }).Select(t => t.gameObject).ToArray();
    }

    /// <summary>Whether exactly one active object is at path (see Find).</summary>
    public bool Shown(string path)
    {
        return Hits(path).Length == 1;
    }

    /// <summary>The text of the label at path (see Find).</summary>
    public string Text(string path)
    {
        return Find(path).GetComponent<UILabel>().text;
    }

    /// <summary>The text of the shown label at path (see Find), once it is the expected one.</summary>
    public void Shows(string path, string text)
    {
        UILabel label = null;
        RunUntil(() => (label = UnityEngine.Object.FindObjectsOfType<UILabel>().FirstOrDefault(l => l.text == text && PathOf(l.transform).EndsWith(path))) != null, 10f);
        Assert.True(label != null, path + " does not show " + text + " (it shows: " + string.Join(", ",
            UnityEngine.Object.FindObjectsOfType<UILabel>().Where(l => PathOf(l.transform).EndsWith(path)).Select(l => l.text)) + ")");
    }

    static string PathOf(Transform t)
    {
        return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
    }

    /// <summary>The texts of the labels of that name under root.</summary>
    public static string[] Texts(Component root, string label)
    {
        return root.GetComponentsInChildren<UILabel>().Where(l => l.name == label).Select(l => l.text).ToArray();
    }

    /// <summary>Runs frames until a window of the type is shown, and returns it.</summary>
    public T Shown<T>(float seconds = 15f) where T : GUIWindow
    {
        T window = null;
        Assert.True(RunUntil(() => (window = GUIManager.Instance.GetWindow<T>()) != null && window.IsShow, seconds), typeof(T).Name + " was not shown");
        return window;
    }

    /// <summary>Runs frames until a tip shows the text; whether one did.</summary>
    public bool TipShown(string text, float seconds = 10f)
    {
        return RunUntil(() => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text == text), seconds);
    }

    /// <summary>Runs frames until a tip shows the script word (the config table's text); whether one did.</summary>
    public bool TipShown(int word, float seconds = 10f)
    {
        return TipShown(LocalConfigManager.Instance.GetScriptWordByID(word, null), seconds);
    }

    /// <summary>Runs frames until a tip shows the text.</summary>
    public void Tipped(string text)
    {
        Assert.True(TipShown(text), "the tip " + text + " was not shown");
    }

    /// <summary>The formation's own buttons lay the player's units out and start the battle; runs frames until it ends.</summary>
    public void Fight()
    {
        Shown<GUIBattleFormation>(60f);
        Touch("Normal/Bottom/BtnAutoFormationBattle");
        Touch("Normal/Bottom/BtnStartBattle");
        Assert.True(RunUntil(() => BattleData.Instance.isBattleFinish, 90f), "the battle did not end");
    }

    /// <summary>Taps a base building's tap area, then touches the button of the given command (CommandFunction …) on the ring it opens.</summary>
    public void Command(int building, string command)
    {
        Tap(Find(building + "/Cube"));
        GameObject button = null;
        Assert.True(RunUntil(() => (button = UnityEngine.Object.FindObjectsOfType<MainUI.BuildPopComandItem>().Select(i => i.gameObject).FirstOrDefault(g => g.name == command && g.activeInHierarchy)) != null, 10f), command + " was not offered");
        Touch(button);
    }

    /// <summary>Closes the activity centre, if shown, by its close button.</summary>
    public void CloseActivity()
    {
        GUIActivity gui = GUIManager.Instance.GetWindow<GUIActivity>();
        if (gui == null || !gui.IsShow)
            return;
        // Closed once the answers its pages asked for are in (the radar hidden and a moment for the
        // rest), as a player closes it.
        Assert.True(RunUntil(() => !GUIRadar.Instance.IsShow, 10f), "the page's answers were not in");
        RunUntil(() => false, 0.3f);
        Touch(gui.GetComponentsInChildren<BoxCollider>().Single(b => b.transform.parent == gui.transform && (b.name == "CloseBtn" || b.name == "BackBtn")).gameObject);
        Assert.False(gui.IsShow);
    }

    /// <summary>
    /// The activity centre opened afresh by a main window's entry, once it has laid out its tabs and
    /// shown its first page.
    /// </summary>
    public GUIActivity OpenActivity(string entry = "RootTopRight/btnActivity")
    {
        CloseActivity();
        Touch(entry);
        GUIActivity gui = Shown<GUIActivity>();
        Assert.True(RunUntil(() => gui.ActivityContainer.transform.Cast<Transform>().Any(t => t.gameObject.activeSelf), 10f), "no page was shown");
        return gui;
    }

    /// <summary>The activity centre opened from the main window's activity button, on the tab touched (a running event's).</summary>
    public GUIActivity OpenTab(string tab)
    {
        GUIActivity gui = OpenActivity();
        GameObject button = gui.BtnContainer.GetComponentsInChildren<UIEventListener>().Select(l => l.gameObject).FirstOrDefault(g => g.name == tab);
        Assert.True(button != null, tab + " was not listed");
        Touch(button);
        // The page's first frames (its Start binds its buttons) run before the player goes on.
        RunUntil(() => false, 0.1f);
        return gui;
    }

    /// <summary>The amounts that the reward window shows, once it is shown.</summary>
    public string[] RewardAmounts()
    {
        return Shown<GUIGetRewardAnimation>().container.GetComponentsInChildren<RewardResultItem>(true).Select(i => i.num.text).ToArray();
    }

    /// <summary>Closes the reward window as a player does, by its close button.</summary>
    public void CloseReward()
    {
        GUIGetRewardAnimation result = Shown<GUIGetRewardAnimation>();
        Touch(result.GetComponentsInChildren<BoxCollider>().Single(b => b.name == "CloseBtn").gameObject);
    }

    /// <summary>Touches the confirmation's OK once it asks the given text.</summary>
    public void Confirm(string text)
    {
        GUIConfirm confirm = Shown<GUIConfirm>();
        Assert.Equal(text, confirm.lbContent.text);
        Touch(confirm.tBtnOK.gameObject);
    }

    /// <summary>
    /// Hides what an earlier test left open (the chat as its close button does), so that a test starts
    /// on the base's HUD.
    /// </summary>
    public void CloseWindows()
    {
        // The answers a window still waits for come in first (a window closed before its answer would leave the answer's handler a destroyed view).
        RunUntil(() => false, 0.3f);
        Func<GUIWindow, bool> open = w => w != null && w.IsShow && !(w is GUIMain || w is GUITips || w is GUIRadar || w is GUIToolTip || w is GUIBroadCast);
        foreach (GUIWindow w in GUIManager.listWindows.ToArray())
            if (open(w))
            {
                if (w is GUIChat)
                    ((GUIChat)w).Dismiss();
                else
                    w.Hide();
            }
        RunUntil(() => !GUIManager.listWindows.Any(open), 5f);
    }

    /// <summary>Types text into the input field at path as a player does: a touch on it, then the keys.</summary>
    public void Type(string path, string text)
    {
        GameObject input = Touch(path);
        input.GetComponent<UIInput>().value = text;
    }

    /// <summary>Touches the control at path (see Find) as NGUI does.</summary>
    public GameObject Touch(string path)
    {
        GameObject go = Find(path);
        Touch(go);
        return go;
    }

    /// <summary>
    /// Touches a control as NGUI does: a touch lands only on an active object with a BoxCollider, which
    /// gets OnPress(true), OnPress(false) and OnClick.
    /// </summary>
    public void Touch(GameObject go)
    {
        Hold(go, null);
    }

    /// <summary>
    /// Touches a control as Touch does, holding the touch after OnPress(true) while frames run until
    /// the condition holds (none: at once), then lets go.
    /// </summary>
    public void Hold(GameObject go, Func<bool> until)
    {
        Assert.True(go.activeInHierarchy, go.name + " is not active: a touch does not land on it");
        BoxCollider box = go.GetComponent<BoxCollider>();
        Assert.True(box != null && box.enabled, go.name + " has no BoxCollider: a touch does not land on it");
        UICamera.MouseOrTouch touch = new UICamera.MouseOrTouch { current = go, pressed = go };
        UICamera.currentTouch = touch;
        try
        {
            if (UICamera.onPress != null) UICamera.onPress(go, true);
            UICamera.Notify(go, "OnPress", true);
            if (until != null)
            {
                // The frames of the hold run between NGUI's touch events, as a player's do.
                UICamera.currentTouch = null;
                Assert.True(RunUntil(until, 10f), "the hold did nothing");
                UICamera.currentTouch = touch;
            }
            if (UICamera.onPress != null) UICamera.onPress(go, false);
            UICamera.Notify(go, "OnPress", false);
            if (UICamera.onClick != null) UICamera.onClick(go);
            UICamera.Notify(go, "OnClick", null);
        }
        finally
        {
            UICamera.currentTouch = null;
        }
    }

    /// <summary>
    /// Taps a world object as a finger does (FingerGestures.Tap): the tap lands only on an active
    /// object with a collider; the tap recognizers' handlers get it at the object's point of the
    /// screen, where the rays they cast hit its collider if they take its layer.
    /// </summary>
    public static void Tap(GameObject go)
    {
        Assert.True(go.activeInHierarchy && go.GetComponent<Collider>() != null, go.name + " is not shown with a collider: a tap does not land on it");
        FingerGestures.Tap(go);
    }

    /// <summary>Taps a world object as Tap(go) does, at this point of its collider (a point of the ground).</summary>
    public static void Tap(GameObject go, Vector3 point)
    {
        Collider collider = go.GetComponent<Collider>();
        Assert.True(go.activeInHierarchy && collider != null && collider.bounds.Contains(point), go.name + " is not shown with a collider at " + point + ": a tap does not land on it");
        FingerGestures.Tap(go, point);
    }

    /// <summary>A fresh engine and a game not yet logged in.</summary>
    static void Clean()
    {
        EngineHost.Reset();
        GUIManager.listWindows.Clear();
        GUIManager.listWindowPop.Clear();
        GUIManager.isPreUILoaded = false;
        NetManager.loginState = NetManager.ELoginState.Login;
        // The game's timers and clocks are static lists (TimeManager): an earlier session's would tick on.
        foreach (string list in new[] { "listTimer", "listClock" })
            ((System.Collections.IList)typeof(TimeManager).GetField(list, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
    }

    public void Dispose()
    {
        Clean();
        Server.Dispose();
    }
}
