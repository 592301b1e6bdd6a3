/*
 * Shows short-lived floating UI on one tips window: name labels pinned to scene buildings, rising
 * number and message labels, queued server tips, combat-power and experience popups, and resource
 * icons that fly to the main window's resource bar. Most popups are requested through UpdateDate,
 * whose first argument is a TipsType and whose remaining arguments are read by position. Static
 * helpers reach the window through Instance and call Show before adding anything. Each popup is a
 * copy of lablePrefab, ExecutionLabel or resSpritePrefab, parented to this window and tweened.
 * Pinned labels are kept in tranNameDic and moved every frame by Update, server tips are shown one
 * at a time from the tips list, and combat-power gains are summed in executionNum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//提示窗口
public class GUITips : GUIWindow
{
    //小窗体保存的窗体
    public UILabel lablePrefab;
    /// <summary>
    /// Template for each flying resource icon; Show shrinks it to zero scale, so every copy sets
    /// its own scale after it is instantiated.
    /// </summary>
    public UISprite resSpritePrefab;
	/// <summary>
	/// Holds named prefabs that CreateUIItem looks up by name.
	/// </summary>
	public Transform RootPrefab;
    /// <summary>
    /// Parent for the objects that CreateUIItem creates.
    /// </summary>
    public Transform RootUI;
	/// <summary>
	/// Template used only for Execution (combat-power) popups.
	/// </summary>
	public UILabel ExecutionLabel;
	
    //头顶显示的UI 物体key ， value 在世界坐标系中的物体
    Dictionary<UILabel, Transform> tranNameDic = new Dictionary<UILabel, Transform>();
    //提示队列
    List<TipsString> tips = new List<TipsString>();
    //正在显示tips
    bool isShowTipsing = false;
	
	/// <summary>
	/// Combat-power gain summed across ShowExecutionInfo calls until the delayed popup shows it;
	/// reset after each popup and on disable.
	/// </summary>
	int executionNum;   //要显示的战斗力数值
	/// <summary>
	/// False while a delayed combat-power popup is pending, so further gains are only added to
	/// executionNum and not given their own popup.
	/// </summary>
	bool isshow = true; //是否可以开始新一次战斗力提示
    //提示字符类型
    public class TipsString {
        /// <summary>
        /// Text shown for a queued server tip.
        /// </summary>
        public string val;
        /// <summary>
        /// Picks the tip colour in ShowTips: red when true, green otherwise.
        /// </summary>
        public bool isError;
        public TipsString(string val, bool isError = false) {
            this.val = val;
            this.isError = isError;
        }
    }

    //窗口类型
    public enum TipsType
    {
        BuildingName,
        //建筑头顶上的收集掉落UI
        HeadTips,
        //收集UI动画
        ShouJiTips,
        //提示信息
        ServerTips,
        //提示信息
        ServerTips1,
		//战斗力提示
		Execution,
    }

    public GUITips()
    {
    }

    /// <summary>
    /// Show and Hide do nothing unless the label template is assigned, because most popups are
    /// copies of it.
    /// </summary>
    bool IsValid {
        get {
            if (lablePrefab == null)
            {
                return false;
            }
            return true;
        }
    }

    //单例
    static GUITips gui = null;
    /// <summary>
    /// Returns the cached window, or asks GUIManager for it on first use; Start also stores the
    /// instance, so either path sets the cache.
    /// </summary>
    public static GUITips Instance
    {
        get {
            if (gui)
            {
                return gui;
            }
            else if (gui == null)
            {
                gui = GUIManager.Instance.GetWindow<GUITips>();
                return gui;
            }
            return null;
        }
    }
    /// <summary>
    /// Records itself as the singleton before base startup, so Instance does not need to query
    /// GUIManager again.
    /// </summary>
    void Start()
    {
        gui = this;
        base.Start();
    }

    void Update()
    {
        //遍历每个显示的字典中的对象
        foreach (UILabel lable in new List<UILabel>(tranNameDic.Keys))
        {
            // Iterates over a copy of the keys so that entries can be removed inside the loop
            // without breaking the enumeration.
            Transform value = tranNameDic[lable];
            try
            {
                // Any exception here, for example from a tracked transform that has been
                // destroyed, drops that label and destroys it instead of stopping the loop.
                Vector3 position = Camera.main.WorldToScreenPoint(value.position);
                // Screen coordinates start at the bottom-left and the label's local position
                // starts at the centre, so half the screen is subtracted: on a 1280x720 screen, a
                // point at (640,360) maps to (0,0) before scaling by GUIManager.rot.
                lable.transform.localPosition = new Vector3(position.x - Screen.width / 2, position.y - Screen.height / 2, 0) * GUIManager.rot;
            }
            catch (Exception)
            {
                tranNameDic.Remove(lable);
                NGUITools.Destroy(lable.gameObject);
            }
        }
    }

    //测试下按钮
    protected void OnPress(GameObject go, bool isPressed)
    {
        Debug.Log("GUIWin : OnPress" + go.name + " " + isPressed);
    }

    /// <summary>
    /// 显示
    /// </summary>
    public override void Show(object data)
    {
        // Without the label template, showing the window is skipped completely.
        if (!IsValid)
        {
            return;
        }
        base.Show(data);

        //清空lablePrfab文字
        lablePrefab.text = string.Empty;

        //将提示图片缩小到0
        resSpritePrefab.transform.localScale = Vector3.zero;

        // Keeps the window drawn above every other panel: with PanelMaxDepth 50 and WinDepth 40,
        // WinDepth becomes 60.
        if (WinDepth <= GUIManager.Instance.PanelMaxDepth)
        {
            WinDepth = GUIManager.Instance.PanelMaxDepth + 10;
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public override void Hide()
    {
        if (!IsValid)
        {
            return;
        }
        base.Hide();
    }

    /// <summary>
    /// 数据驱动
    /// </summary>
    public override void UpdateDate(params object[] args)
    {
        // Any request opens the window first, so popups never go to a hidden window.
        if (!IsShow)
        {
            Show(null);
        }
        //这个窗口自己响应 TipsType类型的消息
        TipsType type = (TipsType)args[0];
        //根据每种类型，来更新listLable对应的值和位置
        if (type == TipsType.BuildingName)
        {
            //遍历原来的listlabel,并清空
            foreach(UILabel l in tranNameDic.Keys)
            {
                // BuildingName rebuilds the whole pinned set: old labels are destroyed, then one
                // label is made for each current building id.
                NGUITools.Destroy(l.gameObject);
            }
            tranNameDic.Clear();
            //添加新的listLabel
            for (int i = 0; i < GUITest.inst.curBuildingIDList.Count; i++)
            {
                // If there is no "Build" object, the method returns here and skips
                // base.UpdateDate.
                GameObject go = GameObject.Find("Build");
                if (go == null)
                {
                    return;
                }
                int id = GUITest.inst.curBuildingIDList[i];
                // A building is matched by a child of "Build" whose name is its id; ids with no
                // such child get no label.
                Transform tran = go.transform.FindChild("" + id);
                if (tran != null)
                {
                    UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
                    //设置父节点
                    ui.transform.parent = this.transform;
                    //防止缩放过就在单独设置缩放
                    ui.transform.localScale = Vector3.one;
                    ui.name = "" + id;
                    ui.text = ui.name;
                    tranNameDic[ui] = tran;
                }
            }
        }
        else if (type == TipsType.HeadTips)
        {

            //缓动播放屏幕中显示获取资源的相应个数
            if (true)
            {
                // HeadTips arguments: [1] the world transform to pop above, [2] the amount, [3] an
                // optional string that picks the crit or miss text.
                Transform resTransform = (Transform)args[1];
                int resNum = (int)args[2];

                string str = string.Empty;
                if (args.Length > 3)
                {
                    str = (string)args[3];
                }

                UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
                //设置父节点
                ui.transform.parent = this.transform;
                //防止缩放过就在单独设置缩放
                ui.transform.localScale = Vector3.one;
                ui.name = "lable_" + resTransform.name;
                //初始显示内容
                if (resNum < 0)
                {
                    // Negative amounts are red and all others are green, whatever the optional
                    // string says.
                    ui.color = new Color(1, 0, 0, 1);
                }
                else
                {
                    ui.color = new Color(0, 1, 0, 1);
                }
                //暴击
                if (!string.IsNullOrEmpty(str))
                {
                    // A non-empty string other than "baoji" or "miss" leaves the label with the
                    // text it copied from the template.
                    if (str == "baoji")
                    {
                        ui.text = "baoji:"+resNum;
                        ui.transform.localScale = new Vector3(1.1f, 1.1f, 1);
                    }
                    else if(str=="miss")
                    {
                        ui.text ="miss";
                    }
                }
                else
                {
                    ui.text = "" + resNum;
                }
				
                //世界中的位置
                Vector3 wPosFrom = Camera.main.WorldToScreenPoint(resTransform.position);
                // Places the label over the target's world position, converted into UI space.
                ui.transform.position = HelpUtil.WorldPositon2UIPosition(resTransform.position);
                //生成后缓动播放，并在1秒后自动销毁 ，向上移动100
                TweenPosition pos = TweenPosition.Begin(ui.gameObject, 1, ui.transform.localPosition + new Vector3(0, 100, 0));
                // The label rises 100 units over 1 second, is removed by the one-second
                // auto-destruct and fades towards half alpha.
                pos.method = UITweener.Method.EaseOut;
                NcAutoDestruct.CreateAutoDestruct(ui.gameObject, 1, 0.1f, true);

                TweenAlpha alpah = TweenAlpha.Begin(ui.gameObject, 1, 0.5f);
            }
        }
        //通知提示给玩家
        else if (type == TipsType.ShouJiTips)
        {
            //保存资源 ， 资源数量
            Transform buildingTran = (Transform)args[1];
            // ShouJiTips arguments: [1] the building transform, [2] the resource type, [3] the
            // amount.
            BuildingData.EBuildingFunctionType res = (BuildingData.EBuildingFunctionType)args[2];
            int resNum = (int)args[3];

            //显示资源增加
            GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
            // Without the main window there is no target icon, so neither the flying icons nor the
            // head text appear.
            if (gui)
            {
                //显示飞行图片
                PlayerWealthResourceItem Item = gui.GetRecourceIconItem(res);

                // Icons start at the building's world position; the nested HeadTips call then pops
                // the amount above the same building.
                StartCoroutine(ReleaseFlyResIcon(buildingTran.position, Item, resNum, false));

                //头顶飞行文字
                UpdateDate(new object[] { TipsType.HeadTips, buildingTran, resNum });
            }

        }
        else if (type == TipsType.ServerTips)
        {
            // ServerTips arguments: [1] the text and, only when exactly three arguments are
            // passed, [2] an error flag; otherwise the tip is not an error.
            string val = (string)args[1];
            TipsString tipString = null;
            if (args.Length == 3)
            {
                bool isError = (bool)args[2];
                tipString = new TipsString(val, isError);
            }
            else {
                tipString = new TipsString(val, false);
            }

            // Tips are queued; ShowTips starts only when no tip is on screen, and each finished
            // tip starts the next.
            tips.Add(tipString);
            if (!isShowTipsing)
            {
                ShowTips();
            }
        }
        else if (type == TipsType.ServerTips1)
        {
            // ServerTips1 arguments: [1] the text and an optional [2] colour, green when absent.
            UIUtil.Color32Define Color = UIUtil.Color32Define.Green;
            string val = (string)args[1];
            if (args.Length == 3)
            {
                Color = (UIUtil.Color32Define)args[2];
            }

             // The message starts at the window centre, rises 200 units over 1.5 seconds, fades
             // towards half alpha and is destroyed after 2 seconds.
             UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
            //设置父节点
            ui.transform.parent = this.transform;
            ui.transform.localPosition = new Vector3(0, 0, 0);
            //防止缩放过就在单独设置缩放
            ui.transform.localScale = Vector3.one;
            ui.color = UIUtil.GetColor(Color);
            ui.text = val;
            //生成后缓动播放，并在2秒后自动销毁 ，向上移动200
            TweenPosition pos = TweenPosition.Begin(ui.gameObject, 1.5f, ui.transform.localPosition + new Vector3(0, 200, 0));
            pos.method = UITweener.Method.EaseOut;
            // The auto-destruct lasts longer than the tweens, so the label finishes its movement
            // before it is removed.
            NcAutoDestruct.CreateAutoDestruct(ui.gameObject, 2, 0.1f, true);

            TweenAlpha alpah = TweenAlpha.Begin(ui.gameObject, 1.5f, 0.5f);
        }
		else if (type == TipsType.Execution)
		{
			// Execution takes the already formatted text in [1]; any extra arguments are not read.
			string val = (string)args[1];
			
			UILabel ui = GameObject.Instantiate(ExecutionLabel) as UILabel;
			// The copy is activated here, so the popup shows even if the template object is
			// inactive.
			ui.gameObject.SetActive(true);
			//设置父节点
			ui.transform.parent = this.transform;
			ui.transform.localPosition = new Vector3(0, 0, 0);
			//防止缩放过就在单独设置缩放
			ui.transform.localScale = Vector3.one;
			ui.color = new Color32(255, 164, 0, 255);
			ui.text = val;
			//生成后缓动播放，并在2秒后自动销毁 ，向上移动200
			TweenPosition pos = TweenPosition.Begin(ui.gameObject, 1.5f, ui.transform.localPosition + new Vector3(0, 200, 0));
			pos.method = UITweener.Method.EaseOut;
			NcAutoDestruct.CreateAutoDestruct(ui.gameObject, 2, 0.1f, true);
			
			TweenAlpha alpah = TweenAlpha.Begin(ui.gameObject, 1.5f, 0.5f);
		}
        // The base handler runs after every type except a BuildingName rebuild that found no
        // "Build" object.
        base.UpdateDate(args);
    }

    //将资源数量转化为icon个数
    public static int CaculateResNum2IconNum(int resNum)
    {
        // The starting value is always overwritten below; the brackets grow slowly: 1000 gives 6,
        // 4999 gives 25, 5000 gives 25, 99999 gives 29, 100000 gives 30, 9999999 gives 49, and
        // 10000000 or more is capped at 50.
        int num = resNum / 10;
        if (resNum < 5000)
        {
            // A negative amount can give zero or fewer icons (-400 gives -1), and then no icon is
            // spawned.
            num = 1 + resNum / 200;
        }
        else if (resNum < 100000)
        {
            num = 25 + resNum / 20000;
        }
        else if (resNum < 10000000)
        {
            num = 30 + resNum / 500000;
        }
        else
        {
            num = 50;
        }
        return num;
    }

    /// <summary>
    /// Spawns icons one after another at VPosFrom and sends each to the resource item;
    /// MoveInUISpace says whether VPosFrom is already a UI-space position or a world position that
    /// must be converted.
    /// </summary>
    IEnumerator ReleaseFlyResIcon(Vector3 VPosFrom, PlayerWealthResourceItem UIitem, int resNum, bool MoveInUISpace)
    {
        // FunctionType is read before the null check on UIitem below.
        BuildingData.EBuildingFunctionType fun = UIitem.FunctionType;
        if (UIitem)
        {
            int iconNum = CaculateResNum2IconNum(resNum);

            string targetAnim = string.Empty;
            Transform targetItem = UIitem.transform;
            targetAnim = GetResFlyIconAnimName(UIitem.FunctionType);

            // Experience icons are counted per 5 points instead of by the general brackets: 12
            // gives 2 and 3 gives the minimum of 1.
            if (fun == BuildingData.EBuildingFunctionType.MedalGrant)
            {
                iconNum = resNum/5;
                if (iconNum < 1)
                {
                    iconNum = 1;
                }
            }

            if (targetItem != null)
            {
                // The gap between spawns starts at 0.06 s and shrinks by 0.001 s per icon, so the
                // first wait is 0.059 s and the 25th is 0.035 s.
                float timespan = 0.06f;
                for (int i = 0; i < iconNum; i++)
                {
                    UISprite iconSprite = GameObject.Instantiate(resSpritePrefab) as UISprite;
                    iconSprite.transform.parent = this.transform;
                    // World positions are converted into UI space; UI-space positions are used as
                    // they are.
                    iconSprite.transform.position = MoveInUISpace ? VPosFrom : HelpUtil.WorldPositon2UIPosition(VPosFrom);
                    iconSprite.transform.localScale = Vector3.one * 0.8f;
                    iconSprite.name = "icon" + i;
                    iconSprite.spriteName = targetAnim;
                    // Adding a sprite animation with the same prefix makes the icon cycle through
                    // the frames of that animation.
                    UISpriteAnimation uianim = iconSprite.gameObject.AddComponent<UISpriteAnimation>();
                    uianim.namePrefix = targetAnim;
                    //动画帧率提大
                    uianim.framesPerSecond = 20;

                    //飞行时间
                    float time1 = UnityEngine.Random.Range(0.3f, 0.5f);
                    //飞行偏移
                    int ofx = UnityEngine.Random.Range(-60, 60);
                    // Integer Range excludes its upper bound, so the burst offset is -60 to 59
                    // across and -20 to 59 up.
                    int ofy = UnityEngine.Random.Range(-20, 60);
                    Vector3 vOffset = new Vector3(ofx, ofy, 0);
                    if (MoveInUISpace)
                    {
                        // In UI space the pixel offset is turned into this window's world scale by
                        // transforming it and subtracting the transformed origin.
                        vOffset = this.transform.TransformPoint(vOffset) - this.transform.TransformPoint(Vector3.zero);
                    }
                    else
                    {
                        // For world starts the burst offset is cut to a third.
                        vOffset = vOffset / 3;
                    }
                    //传递自己飞行，飞行完毕后调用回调函数
                    IconFlyingCtrl ctrl = IconFlyingCtrl.Begin(iconSprite.gameObject, time1, time1 + 0.5f, VPosFrom, vOffset, targetItem, MoveInUISpace, delegate ()
                    {
                        // Runs as each icon arrives, so the target icon animates and the harvest
                        // sound plays once per icon.
                        UIitem.AnimateIcon();
						SoundManager.Instance.PlayResourceHavsted(fun);
                    });

                    // The coroutine only waits after an icon whose flight controller was created.
                    if (ctrl)
                    {
                        timespan -= 0.001f;
                        //通过yield延迟按帧数时间
                        yield return new WaitForSeconds(timespan);
                    }
                }
            }
        }
    }
    //根据建筑类型，获得飞行icon的动画名
    public static string GetResFlyIconAnimName(BuildingData.EBuildingFunctionType fun)
    {
        // Function types not listed below give an empty animation name.
        string animName = string.Empty;
        switch (fun)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory:
                animName = "JinBi00";
                break;
            case BuildingData.EBuildingFunctionType.IronFactory:
                animName = "Gang00";
                break;
            case BuildingData.EBuildingFunctionType.OilFactory:
                animName = "you00";
                break;
            case BuildingData.EBuildingFunctionType.StoneFactory:
                animName = "shitou00";
                break;
            case BuildingData.EBuildingFunctionType.MedalGrant:
                animName = "JingYan00";
                break;
            case BuildingData.EBuildingFunctionType.Headquarters:
                animName = "zuanShi00";
                break;
        }
        return animName;
    }

    /// <summary>
    /// Shows the tip at the head of the queue: alpha tweens to 1 over 2 s, then towards 0.5 over 1
    /// s, then the label is destroyed, the head is removed and the next tip is shown, so each tip
    /// takes about 3 seconds.
    /// </summary>
    void ShowTips()
    {
        Show(null);
        // An empty queue clears the flag, so the next ServerTips request starts the chain again.
        if (tips.Count == 0)
        {
            isShowTipsing = false;
            return;
        }
        isShowTipsing = true;

        // The head is left in the list while it is shown and removed only after its fade finishes.
        TipsString tipString = tips[0];
        UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
        //设置父节点
        ui.transform.parent = this.transform;
        //防止缩放过就在单独设置缩放
        ui.transform.localScale = Vector3.one;
        ui.name = "lable_server";
        ui.text = tipString.val;
        if (tipString.isError)
        {
            ui.color = new Color(1, 0, 0, 1);
        }
        else
        {
            ui.color = new Color(0, 1, 0, 1);
        }
        TweenAlpha alpah = TweenAlpha.Begin(ui.gameObject, 2, 1);
        alpah.SetOnFinished(delegate ()
        {
            TweenAlpha alpah2 = TweenAlpha.Begin(ui.gameObject, 1f, 0.5f);
            alpah2.SetOnFinished(delegate ()
            {
                NGUITools.Destroy(ui.gameObject);
                // Removal happens before the recursive call, so the next call reads the following
                // tip.
                tips.RemoveAt(0);
                ShowTips();
            });
            });
    }

    //提示错误信息
    public static void ShowError(String error)
    {
        // Error text uses the ServerTips1 path with red, so it shows at once and is not queued.
        GUITips tips = Instance;
        if (tips)
        {
            tips.Show(null);
            tips.UpdateDate(TipsType.ServerTips1, error, UIUtil.Color32Define.Red);
        }
    }

    //提示信息
    public static void ShowMessage(string msg, UIUtil.Color32Define eColor = UIUtil.Color32Define.Green)
    {
        // Messages show immediately through ServerTips1 and are not queued.
        GUITips tips = Instance;
        if (tips)
        {
            tips.Show(null);
            tips.UpdateDate(TipsType.ServerTips1, msg, eColor);
        }
    }

	 /// <summary>
    /// 显示战斗力信息
    /// </summary>
	public void ShowExecutionInfo(int excutNum,UIUtil.Color32Define eColor = UIUtil.Color32Define.Green)
	{
		// The gain is added even when no new popup is started.
		executionNum+=excutNum;
		GUITips tips = Instance;
		if(isshow)
		{
			// While the window is inactive in the hierarchy, the sum is dropped instead of being
			// shown later.
			if(tips.gameObject.activeInHierarchy){
				 // Started by name so that this coroutine runs on this component.
				 StartCoroutine("showTips");		
			}else{
				executionNum = 0;//窗口被挡住时就不提示了，重置初值
			}	
		}
	}

    IEnumerator showTips()
    {
		// Gains that arrive during the 0.8 s wait are merged: +50 and then +30 within the wait
		// give one "+80" popup.
		isshow = false;
		
		yield return new WaitForSeconds(0.8f);
		
		GUITips tips = Instance;
		if(tips && tips.gameObject.activeInHierarchy)
		{
			tips.Show(null);
			// The localized format with id 80001031 receives the summed value; the extra colour
			// argument is not read by the Execution branch.
			tips.UpdateDate(GUITips.TipsType.Execution, string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001031,"战斗力+{0}"), executionNum), UIUtil.Color32Define.Green);
		}
		// Clearing the sum and the flag here allows the next gain to start a new popup.
		executionNum = 0;
		isshow = true;
	
    }

    void OnDisable()
    {
		// 窗口失活会中断战斗力提示协程，重置状态以便下次提示
		executionNum = 0;
		// Because isshow is cleared when the coroutine starts, resetting it here lets popups start
		// again after the window is re-enabled.
		isshow = true;
    }


    //提示信息
    public void ShowMessageOverHeadOf(Transform worldTarget, string msg, int distance = 100, UIUtil.Color32Define color = UIUtil.Color32Define.Green)
    {
        // Floats a message above a world object, or near the bottom of the screen when no target
        // is given.
        Show(null);
        UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
        //设置父节点
        ui.transform.parent = this.transform;
        //防止缩放过就在单独设置缩放
        ui.transform.localScale = Vector3.one;
        ui.name = "lable_";
        //初始显示内容

        ui.color = UIUtil.GetColor(color);
        ui.text = msg;
        //世界中的位置
        if (worldTarget != null)
        {
            // With a target, the label starts at the target's position converted into UI space.
            ui.transform.position = HelpUtil.WorldPositon2UIPosition(worldTarget.position);
        }
        else {
            // Without a target, the label starts 200 units above the bottom edge of the screen.
            ui.transform.localPosition = new Vector3(0, -Screen.height / 2+200, 0);
        }
        //生成后缓动播放，并在2秒后自动销毁 ，向上移动distance
        TweenPosition pos = TweenPosition.Begin(ui.gameObject, 2f, ui.transform.localPosition + new Vector3(0, distance, 0));
        pos.method = UITweener.Method.EaseOut;
        NcAutoDestruct.CreateAutoDestruct(ui.gameObject, 2, 0.1f, true);
        TweenAlpha alpah = TweenAlpha.Begin(ui.gameObject, 1, 0.5f);
    }

    //显示经验
    public void ShowExpEffect(int num,BuildingControl build = null)
    {
        // The default spot is 100 units below the window centre; with a building, its world
        // position is converted into UI space and then into this window's local space.
        Vector3 UIPos = new Vector3(0,-100,0);
        if(build != null)
        {
           UIPos = HelpUtil.WorldPositon2UIPosition(build.transform.position);
           UIPos = this.transform.InverseTransformPoint(UIPos);
        }
        ShowExpEffect(num, UIPos);
    }
    public void ShowExpEffect(int num, Vector3 lUIPosition)
    {
        //显示
        Show(null);
        // The same duration drives the colour fade, the rise and the auto-destruct, so the label
        // is removed as its 200-unit rise ends.
        float tweenTime = 1.5f;
        UILabel ui = GameObject.Instantiate(lablePrefab) as UILabel;
        //设置父节点
        ui.transform.parent = this.transform;
        //防止缩放过就在单独设置缩放
        ui.transform.localScale = Vector3.one;
        ui.name = "lable_getExp";
        //初始显示内容
        ui.text = LocalConfigManager.Instance.GetScriptWordByID(80001305,"经验 +") + num;
        ui.color = new Color32(255, 224, 0, 255);
        //生成后缓动播放，并在1.5秒后自动销毁 ，向上移动200
        TweenColor color = TweenColor.Begin(ui.gameObject,tweenTime ,new Color32(255, 224, 0, 125));
        // Destroys the label once the rise ends.
        NcAutoDestruct.CreateAutoDestruct(ui.gameObject, tweenTime, 0.1f, true);
        ui.transform.localPosition = lUIPosition;
        GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
        PlayerWealthResourceItem Item = gui.GetRecourceIconItem(BuildingData.EBuildingFunctionType.MedalGrant);

        TweenPosition pos = TweenPosition.Begin(ui.gameObject,tweenTime,new Vector3(ui.transform.localPosition.x,ui.transform.localPosition.y+200,0));
        // The experience icons start from the same local position as the label.
        StartCoroutine(ReleaseExpFlyIcon(num, lUIPosition));
    }

    /// <summary>
    /// Bursts experience icons around lUIPosition and, once all of them have finished their burst,
    /// sends them to the main window's experience item; nothing happens while the main window is
    /// hidden.
    /// </summary>
    IEnumerator ReleaseExpFlyIcon(int resNum,Vector3 lUIPosition)
    {
        GUIMain guiMain = GUIManager.Instance.GetWindow<GUIMain>();
        PlayerWealthResourceItem UIitem = null;
        string animName = string.Empty;
        if (guiMain.IsShow)
        {
            // Icon count is one per 5 points with a minimum of 1: 12 gives 2.
            int iconNum = resNum / 5;
            if (iconNum < 1)
            {
                iconNum = 1;
            }
            UIitem = guiMain.GetRecourceIconItem(BuildingData.EBuildingFunctionType.MedalGrant);
            animName = GetResFlyIconAnimName(UIitem.FunctionType);

            // The target is the experience item's position in the main window's local space, used
            // as the end point of each icon's second tween.
            Vector3 targetPos = guiMain.transform.InverseTransformPoint(UIitem.transform.position);
            List<GameObject> listIcons = new List<GameObject>();

            // The spawn gap starts at 0.12 s and shrinks by 0.002 s per icon; the callback reuses
            // the same variable to stagger the flights to the target.
            float timespan = 0.12f;
            int count = 0;
            // Runs as each burst tween ends; when the count reaches iconNum it starts the flight
            // of every icon still alive, each one 0.3 s longer than the one before.
            EventDelegate.Callback onFinish1 = delegate ()
            {
                count++;
                
                if (count >= iconNum)
                {
                    foreach(GameObject o in listIcons)
                    {
                        // Icons already destroyed, or renamed, are skipped.
                        if(o == null || !o.name.Equals("Expicon")) continue;
                        {
                            timespan += 0.3f;
                            TweenPosition moveTP = TweenPosition.Begin(o.gameObject, 0.8f + timespan, targetPos);
                            moveTP.method = UITweener.Method.EaseOut;                            
                        }                       
                    }
                    // Resetting the count lets a later set of finishes trigger the flight again.
                    count = 0;
                }
            };
            for (int i = 0; i < iconNum; i++)
            {
                UISprite icon = GameObject.Instantiate(resSpritePrefab) as UISprite;
                listIcons.Add(icon.gameObject);
                icon.transform.parent = this.transform;
                icon.name = "Expicon";
                icon.spriteName = animName;
                icon.transform.localPosition = lUIPosition;
                icon.transform.localScale = Vector3.one;
                // Integer math shrinks the sprite to three quarters of its size, rounding down.
                icon.SetDimensions(icon.width*3/4,icon.height*3/4);
                UISpriteAnimation uianim = icon.gameObject.AddComponent<UISpriteAnimation>();
                uianim.namePrefix = animName;
                //动画帧率提大
                uianim.framesPerSecond = 20;
                // Integer arguments select the integer Range, so the burst is -100 to 19 across
                // and 20 to 99 up.
                float x = UnityEngine.Random.Range(-100,20);
                float y = UnityEngine.Random.Range(20, 100);
                TweenPosition tp = TweenPosition.Begin(icon.gameObject, 0.5f, lUIPosition + new Vector3(x, y, 0));
                tp.method = UITweener.Method.EaseOut;

                tp.SetOnFinished(onFinish1);
                // Every icon is destroyed 3 seconds after it spawns, whether or not its flight has
                // ended.
                NcAutoDestruct.CreateAutoDestruct(icon.gameObject, 3, 0.1f, true);                

                if (tp)
                {
                    timespan -= 0.002f;
                    //通过yield延迟按帧数时间
                    yield return new WaitForSeconds(timespan);
                }
            }
        }
    }

    //收获建筑资源时飞出资源图标
    public static void ReleaseHarvestResourceIcon(BuildingControl building, int numOficon)
    {
        // Icons start at the building's pop-up anchor in world space, using the building's own
        // function type.
        Instance.Show(null);
        GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
        if (gui)
        {
            PlayerWealthResourceItem Item = gui.GetRecourceIconItem(building.buildingData.buildingFunctionType);
            Instance.StartCoroutine(Instance.ReleaseFlyResIcon(building.BuildPopUI.position, Item, numOficon, false));
        }
    }

    //从世界位置飞出资源图标，并在头顶显示数量
    public static void ReleaseHarvestResourceIcon(Transform worldTran, BuildingData.EBuildingFunctionType buildFunction, int numOficon)
    {
        // Unlike the other overload, this one also pops the amount above the transform, even when
        // the main window is missing.
        Instance.Show(null);
        GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
        if (gui)
        {
            PlayerWealthResourceItem Item = gui.GetRecourceIconItem(buildFunction);
            Instance.StartCoroutine(Instance.ReleaseFlyResIcon(worldTran.position, Item, numOficon, false));
        }
        Instance.UpdateDate(new object[] { TipsType.HeadTips, worldTran, numOficon });
    }

    //在UI空间中飞出图标
    public static void ReleaseUIFlyIcon(Vector3 wUIPosFrom, BuildingData.EBuildingFunctionType iconType, int numOficon)
    {
        // The start point is already a UI-space position, so no world-to-UI conversion is made.
        Instance.Show(null);
        GUIMain gui = GUIManager.Instance.GetWindow<GUIMain>();
        if (gui)
        {
            PlayerWealthResourceItem Item = gui.GetRecourceIconItem(iconType);
            Instance.StartCoroutine(Instance.ReleaseFlyResIcon(wUIPosFrom, Item, numOficon, true));
        }
    }

    /// <summary>
    /// Takes the target item directly, so the main window is not looked up.
    /// </summary>
    public static void ReleaseUIFlyIcon(Vector3 wUIPosFrom, PlayerWealthResourceItem UIitem, int numOficon)
    {
        Instance.Show(null);
        Instance.StartCoroutine(Instance.ReleaseFlyResIcon(wUIPosFrom, UIitem, numOficon, true));
    }

    //根据名字从预设根节点中创建UI物体
    public GameObject CreateUIItem(string nameInsence)
    {
        // Find only looks for an object under RootPrefab by that name or path; a missing name
        // returns null and nothing is created.
        Transform prefab = RootPrefab.Find(nameInsence);
        if (prefab == null)
        {
            return null;
        }
        // NGUITools.AddChild creates a copy of the prefab as a child of RootUI.
        GameObject go = NGUITools.AddChild(RootUI.gameObject, prefab.gameObject);
        return go;
    }
}
