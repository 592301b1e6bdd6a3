/*
 * Base class for every UI window. It sorts its child panels by depth, stacks itself above the
 * other windows when shown, routes clicks from every collider in its hierarchy to OnClick, and
 * either deactivates or destroys itself on hide. Show and Hide also keep the shared popup list and
 * background animation in step, turn main-camera culling off for some full-screen windows, and
 * drive the two guide systems. When is2ShowAsync was set before Start, Start replays Show with the
 * stored data. RootGUI links a child window to its parent, so close and back propagate upward.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(UIPanel))]
public class GUIWindow : MonoBehaviour
{
    public enum EWindowAnimation
    {
        Invalid,
        AnimYes,
        AnimNo
    }

    public static int showIndex;
    /// <summary>
    /// Filled in Awake and sorted ascending by depth, so index 0 is the lowest panel and the last
    /// one the highest; it stays null if Awake returned early.
    /// </summary>
    protected UIPanel[] panels;

    public bool IsShow;

    [HideInInspector]
    public GUIWindow RootGUI;

    public EWindowAnimation windowAnim = EWindowAnimation.AnimNo;

    public bool isPopWindow = false;

    public bool isWindowSound = true;

    public bool isStart;//start是否执行
    public bool is2ShowAsync;//是否在未start之前执行了show方法
    public object data;//存储在未start之前传入的show的参数


    public bool notDestroy = false;
    /// <summary>
    /// Window types that ask the guide for its current step when hidden, matched by exact type.
    /// </summary>
    private List<System.Type> listForRequestWhenHide = new List<System.Type> { 
        typeof(GUIMall), typeof(GUIProduce)
    };

    public UIPanel WinPanel
    {
        get { return GetComponent<UIPanel>(); }
    }

    public int PanelMaxDepth
    {
        get { return panels[panels.Length - 1].depth; }
    }

    /// <summary>
    /// The setter gives the panels consecutive depths in sorted order; e.g. 50 with three panels
    /// gives 50, 51, 52. The getter reads the first panel.
    /// </summary>
    public int WinDepth
    {
        get { return panels[0].depth; }
        set
        {
            int wd = value;
            foreach (UIPanel lab in panels)
            {
                lab.depth = wd++;
            }
        }
    }

    public bool isShow
    {
        get
        {
            return IsShow;
        }
    }

    /// <summary>
    /// Returns before panel setup when no GUIManager exists yet.
    /// </summary>
    public virtual void Awake()
    {
        if (GUIManager.Instance == null)
        {
            return;
        }

        panels = GetComponentsInChildren<UIPanel>(true);
        System.Array.Sort<UIPanel>(panels, new UIPanelCompare());

        SwitchLanguage.SetUILabelAtrr(transform);
    }

    /// <summary>
    /// Replays a Show that was requested before Start ran, using the data stored with it.
    /// </summary>
    public virtual void Start()
    {
        isStart = true;
        if (is2ShowAsync)
        {
            is2ShowAsync = false;
            Show(data);
        }
    }

    public class UIPanelCompare : IComparer<UIPanel>
    {
        public int Compare(UIPanel t1, UIPanel t2)
        {
            return t1.depth.CompareTo(t2.depth);
        }
    }

    /// <summary>
    /// Handles button names shared by all windows. A DismissOnClick click is ignored, sound
    /// included, when the guide is active and estimateMustReturnFalse returns false. Every other
    /// click ends with the tap sound.
    /// </summary>
    protected virtual void OnClick(GameObject go)
    {
        if (go.name == "CloseBtn")
        {
            OnClose();
        }
        else if (go.name == "BackBtn")
        {
            OnBack();
        }
        else if (go.name == "DismissOnClick")
        {
            if (GuideManager.Instance.ableGuide && !GuideManager.Instance.estimateMustReturnFalse())
            {
                return;
            }
            OnClose();
        }

        SoundManager.Instance.StartPlaySound("tap", true);
        Debug.LogWarning(" --------------------------------------------------------------------- " + go.name);
    }

    /// <summary>
    /// 显示GUI 界面
    /// </summary>
    public virtual void Show(object data = null)
    {
        // A window that is already shown returns here, so it is not restacked and its listeners
        // are not reattached.
        if (IsShow) return;

        //无引导场景中，打开界面需要隐藏引导 _GuiGuide类
        if (GuideManager2.instance.ableGuide && !GuideManager.Instance.ableGuide
            && !(this is GUIMine) && !(this is GUIMineDialog)
            && !(this is GUITips) && !(this is GUIBattleTips) && !(this is GUIBroadCast)
            && !(this is GUIToolTip) && !(this is GUIRadar) && GUIManager.Instance.GetWindow<GuiGuide>().isShow)
        {
            GuiGuide.Instance.hideByAlpha();
        }
        gameObject.SetActive(true);
        this.IsShow = true;
        this.transform.localPosition = new Vector3(0, 0, 0);

        // Placed above the highest panel depth the manager reports, with this window's panels
        // numbered upward from there.
        WinDepth = GUIManager.Instance.PanelMaxDepth + 10;

        AddEventListener();

        // A pop window is removed and added again, so the list always ends with the most recently
        // shown one; non-pop windows other than GUIRadar hide the background animation instead.
        if (isPopWindow)
        {
            if (GUIManager.listWindowPop.Contains(this))
            {
                GUIManager.listWindowPop.Remove(this);
            }
            GUIManager.listWindowPop.Add(this);
            WindowBGAnim.Instance.UpdateWindowBG();
            if (isWindowSound)
            {
                SoundManager.Instance.StartPlaySound("menu_open");
            }
        }
        else if (!(this is GUIRadar))
        {
            WindowBGAnim.Instance.Hide();
        }
        SetShowHideMainCamera(true);
    }

    /// <summary>
    /// Like Show, but with no IsShow check, no listener setup, no guide hiding, and no background
    /// hide for non-pop windows.
    /// </summary>
    public virtual void ShowWithOutAddEventListener(object data = null)
    {
        IsShow = true;
        transform.localPosition = new Vector3(0, 0, 0);
        gameObject.SetActive(true);

        WinDepth = GUIManager.Instance.PanelMaxDepth + 10;
        if (isPopWindow)
        {
            if (GUIManager.listWindowPop.Contains(this))
            {
                GUIManager.listWindowPop.Remove(this);
            }
            GUIManager.listWindowPop.Add(this);
            WindowBGAnim.Instance.UpdateWindowBG();
            if (isWindowSound)
            {
                SoundManager.Instance.StartPlaySound("menu_open");
            }
        }

        SetShowHideMainCamera(true);
    }

    private void OnUpdateTween(float value)
    {
        gameObject.transform.localScale = new Vector3(value, value, 1);
    }

    /// <summary>
    /// On low-memory devices memory is released even when the window is not shown, since this runs
    /// before the IsShow check.
    /// </summary>
    public virtual void Hide()
    {
        if (GameSettingManager.Instance.IsLowerMemoryMachine)
        {
            GameSettingManager.Instance.ReleaseMemory();
        }

        if (!IsShow) return;

        if (this is GUIConfirm)
        {
            Debug.LogWarning(" *****************关闭*********************  " + GetType().Name);
        }


        SetShowHideMainCamera(false);

        if (isPopWindow)
        {
            if (GUIManager.listWindowPop.Contains(this))
            {
                GUIManager.listWindowPop.Remove(this);
            }

            WindowBGAnim.Instance.UpdateWindowBG();
            SoundManager.Instance.StartPlaySound("menu_close");
        }

        //引导请求下一步关于在界面关闭时判断
        if (GuideManager.Instance.ableGuide && !(this is GUIRadar) && !(this is GUITips) && listForRequestWhenHide.Contains(GetType()) 
            && GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Login)
        {
            GuideManager.Instance.requestCurrentStep(this);
        } 
        IsShow = false;
        WinDepth = 0;

        // With notDestroy the GameObject is only deactivated for later reuse; otherwise the
        // manager drops the window and its GameObject is destroyed.
        if (notDestroy)
        {
            this.gameObject.SetActive(false);
        }
        else
        {
            GUIManager.Instance.RemoveWindow(this);
            DoDestroy();
        }

        // In the second guide mode, once no target window is shown, the guide is faded out and its
        // task list advanced; radar, tips and guide windows never trigger this.
        if (GuideManager2.instance.ableGuide && !GuideManager.Instance.ableGuide)
        {
            if (this is GUIRadar) return;
            if (this is GUITips) return;
            if (this is GuiGuide) return;
            if (!GUIManager.Instance.IsTargetGuiWinShow())
            {
                GuiGuide.Instance.hideByAlpha();
                GuideManager2.instance.taskListContr.IteriateTask();
            } 
        }
    }

    //暂时的用于引导，使用完后要显示窗口
    public void TempHide(bool hide)
    {
        this.gameObject.SetActive(hide);
    }

    /// <summary>
    /// Reattaches listeners, so colliders added since Show also get click handling.
    /// </summary>
    public virtual void UpdateDate(params object[] args)
    {
        AddEventListener();
    }

    /// <summary>
    /// Includes inactive children, and replaces any existing onClick on each collider's listener
    /// with this window's OnClick.
    /// </summary>
    public void AddEventListener()
    {
        BoxCollider[] colliders = transform.GetComponentsInChildren<BoxCollider>(true);
        if (colliders != null)
        {
            for (int i = 0; i < colliders.Length; i++)
            {
                UIEventListener uiev = UIEventListener.Get(colliders[i].gameObject);
                uiev.onClick = OnClick;
            }
        }
    }

    public virtual void DoDestroy()
    {
        Destroy(gameObject);

        if (GameSettingManager.Instance.IsLowerMemoryMachine)
        {
            GameSettingManager.Instance.ReleaseMemory();
        }
    }

    /// <summary>
    /// Closes the whole chain of parent windows through RootGUI before hiding this one.
    /// </summary>
    public void OnClose()
    {
        if (RootGUI != null)
        {
            RootGUI.OnClose();
        }

        Hide();
    }

    /// <summary>
    /// The parent is reactivated through OnBackFromChild, then this window hides.
    /// </summary>
    public void OnBack()
    {
        if (RootGUI != null)
        {
            RootGUI.OnBackFromChild();
        }
        Hide();
    }

    public virtual void OnBackFromChild()
    {
        gameObject.SetActive(true);
    }
    /// <summary>
    /// For the listed window types, main-camera culling is turned off while the window is shown and
    /// back on when it hides.
    /// </summary>
    private void SetShowHideMainCamera(bool show)
    {
        if (this is GUIBattleUnitInfo || this is GUIActivity || 
            this is GUICarnival || this is GUIChallenge || this is GUIComponent || 
            this is GUIDiscovering || this is GUIDevelop || this is GUIHandBook || this is GUIMyCorpsInfo)
        {
            BaseCameraControl.Instance.CameraCullingEnabled = !show;
        }
    }
}
