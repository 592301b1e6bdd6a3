using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 界面管理器
/// Owns every GUI window and addresses them by type: a window's prefab is "GUI/" + its class name,
/// loaded through ResourceManager and put under the UI root on first use. GUIWindow.Show and Hide
/// keep listWindowPop; Hide calls RemoveWindow before a window is destroyed.
/// </summary>
public class GUIManager : MonoBehaviour
{
    private const string WINDOW_PATH = "GUI/";
    private const string LOGO_PATH = "GUI/Logo";

    /// <summary>
    /// Every live window, the most recently opened last.
    /// </summary>
    public static List<GUIWindow> listWindows = new List<GUIWindow>();

    /// <summary>
    /// The shown pop-up windows in show order (last = top).
    /// </summary>
    public static List<GUIWindow> listWindowPop = new List<GUIWindow>();

    /// <summary>
    /// Set once PreLoadUI has run; a restart then skips it.
    /// </summary>
    public static bool isPreUILoaded = false;

    /// <summary>
    /// Screen pixels to UI units: UI root height / screen height.
    /// </summary>
    public static float rot = 1f;

    /// <summary>
    /// Windows that other code reaches through GetWindow before showing them (GUIRadar.Instance,
    /// GUITips, the guide), instantiated at start-up.
    /// </summary>
    private static readonly Type[] preLoadWindows = new Type[]
    {
        typeof(GUIRadar), typeof(GUITips), typeof(GuiGuide), typeof(GUIToolTip)
    };

    /// <summary>
    /// Shared true-type font of the labels made by code.
    /// </summary>
    public Font font;

    private GameObject goLogo;

    private static GUIManager instance = null;
    public static GUIManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(GUIManager)) as GUIManager;
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        if (UIRoot.list.Count > 0 && Screen.height > 0)
        {
            rot = (float)UIRoot.list[0].activeHeight / Screen.height;
        }
    }

    /// <summary>
    /// Windows go under the first UI root, or under this object when the scene has none.
    /// </summary>
    private Transform WindowRoot
    {
        get
        {
            if (UIRoot.list.Count > 0 && UIRoot.list[0] != null)
            {
                return UIRoot.list[0].transform;
            }
            return transform;
        }
    }

    /// <summary>
    /// Highest panel depth among the shown windows; 0 when none is shown.
    /// </summary>
    public int PanelMaxDepth
    {
        get
        {
            int depth = 0;
            foreach (GUIWindow win in listWindows)
            {
                if (win != null && win.isShow && win.PanelMaxDepth > depth)
                {
                    depth = win.PanelMaxDepth;
                }
            }
            return depth;
        }
    }

    /// <summary>
    /// The live window of type T, or null.
    /// </summary>
    public T GetWindow<T>() where T : GUIWindow
    {
        for (int i = listWindows.Count - 1; i >= 0; i--)
        {
            GUIWindow win = listWindows[i];
            if (win != null && win is T)
            {
                return (T)win;
            }
        }
        return null;
    }

    private GUIWindow LoadWindow(Type type)
    {
        GameObject go = ResourceManager.Instance.LoadGameObjectInGUIResources(WINDOW_PATH + type.Name);
        if (go == null)
        {
            Debug.LogError("GUIManager: no window prefab " + WINDOW_PATH + type.Name);
            return null;
        }
        go.name = type.Name;
        go.transform.parent = WindowRoot;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        GUIWindow win = go.GetComponent(type) as GUIWindow;
        if (win == null)
        {
            Debug.LogError("GUIManager: prefab " + type.Name + " has no " + type.Name);
            Destroy(go);
            return null;
        }
        listWindows.Add(win);
        return win;
    }

    public void ShowWindowAsync<T>(Action<T> callback) where T : GUIWindow
    {
        ShowWindowAsync<T>(null, callback);
    }

    /// <summary>
    /// Loads T when it is not live, shows it with data and hands it to callback. A shown window that
    /// its own code deactivated (GUITactics under its upgrade window) is activated again first. A
    /// window that has not started yet is shown after its Start, on a later frame.
    /// </summary>
    public void ShowWindowAsync<T>(object data = null, Action<T> callback = null) where T : GUIWindow
    {
        T win = GetWindow<T>();
        if (win == null)
        {
            win = LoadWindow(typeof(T)) as T;
            if (win == null)
            {
                return;
            }
        }
        else
        {
            // The most recently opened window is last.
            listWindows.Remove(win);
            listWindows.Add(win);
        }

        if (win.isShow && !win.gameObject.activeSelf)
        {
            win.gameObject.SetActive(true);
        }
        if (win.isStart)
        {
            DoShow(win, data, callback);
        }
        else
        {
            StartCoroutine(ShowAfterStart(win, data, callback));
        }
    }

    private IEnumerator ShowAfterStart<T>(T win, object data, Action<T> callback) where T : GUIWindow
    {
        if (!win.gameObject.activeSelf)
        {
            win.gameObject.SetActive(true);
        }
        while (win != null && !win.isStart)
        {
            yield return null;
        }
        if (win != null)
        {
            DoShow(win, data, callback);
        }
    }

    private void DoShow<T>(T win, object data, Action<T> callback) where T : GUIWindow
    {
        win.Show(data);
        if (callback != null)
        {
            callback(win);
        }
    }

    public void HideWindow<T>() where T : GUIWindow
    {
        T win = GetWindow<T>();
        if (win != null)
        {
            win.Hide();
        }
    }

    public void HideAllWindows()
    {
        foreach (GUIWindow win in new List<GUIWindow>(listWindows))
        {
            if (win != null && win.isShow)
            {
                win.Hide();
            }
        }
    }

    public void HideAllPopWindow()
    {
        foreach (GUIWindow win in new List<GUIWindow>(listWindowPop))
        {
            if (win != null)
            {
                win.Hide();
            }
        }
    }

    /// <summary>
    /// Drops the window from the manager's lists; GUIWindow.Hide calls it before destroying it.
    /// </summary>
    public void RemoveWindow(GUIWindow win)
    {
        listWindows.Remove(win);
        listWindowPop.Remove(win);
    }

    /// <summary>
    /// Whether a pop-up window is shown over the screen that the guide points at.
    /// </summary>
    public bool IsTargetGuiWinShow()
    {
        foreach (GUIWindow win in listWindowPop)
        {
            if (win != null && win.isShow)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Instantiates the windows that are reached before they are shown, then calls done on the
    /// next frame, after their Awake and Start.
    /// </summary>
    public void PreLoadUI(Action done)
    {
        StartCoroutine(DoPreLoadUI(done));
    }

    private IEnumerator DoPreLoadUI(Action done)
    {
        foreach (Type type in preLoadWindows)
        {
            bool live = false;
            foreach (GUIWindow win in listWindows)
            {
                if (win != null && win.GetType() == type)
                {
                    live = true;
                }
            }
            if (!live)
            {
                LoadWindow(type);
            }
        }
        yield return null;
        if (done != null)
        {
            done();
        }
    }

    /// <summary>
    /// Shows the logo ("GUI/Logo", when there is one), then calls done.
    /// </summary>
    public void DoShowLogo(Action done)
    {
        if (goLogo == null)
        {
            goLogo = ResourceManager.Instance.LoadGameObjectInGUIResources(LOGO_PATH);
            if (goLogo != null)
            {
                goLogo.transform.parent = WindowRoot;
                goLogo.transform.localScale = Vector3.one;
                goLogo.transform.localPosition = Vector3.zero;
            }
        }
        if (done != null)
        {
            done();
        }
    }

    /// <summary>
    /// Removes the logo, then calls done.
    /// </summary>
    public void DoHideLogo(Action done)
    {
        if (goLogo != null)
        {
            Destroy(goLogo);
            goLogo = null;
        }
        if (done != null)
        {
            done();
        }
    }
}
