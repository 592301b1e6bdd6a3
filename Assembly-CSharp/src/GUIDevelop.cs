/*
 * Runs a parts/tank draw window. Each ItemDevelopButton under RootButton receives this window
 * through Init and raises Draw or ReDraw events that come back to HandleEvent. HandleEvent asks
 * the button to run its draw. On success the window masks the screen, counts three seconds in
 * Update, then fetches results from PartsData and passes them to drawCtrl, or ends the draw. Show
 * registers three observers and Hide unregisters them, so the two calls must stay paired. Items
 * that PartsData pops while the window is open wait in cacheItems until PopGetItems queues them.
 */
using UnityEngine;
using System.Collections.Generic;
using Pathfinding;

public class GUIDevelop : GUIWindow, DevelopEventHandler
{
	/// <summary>
	/// Event carried between the develop buttons and HandleEvent; Owner is read as the
	/// ItemDevelopButton that raised a Draw.
	/// </summary>
	public class Event
	{
		public enum Type
		{
			None,
			Draw,
			ReDraw,
			Draw_EndOK
		}

		public object Owner;
		public Type type;
		private EventDelegate.Callback callBack;
	}

	public GameObject	AnchorTopRight;
	public Transform	RootButton;
	public Transform	RootLabel;

	public PartsDrawResultCtrl	drawCtrl;
	public Transform	Mask_Blank;

	public ItemDevelopButton devButtonPart;
	public ItemDevelopButton devButtonTank;

	[HideInInspector]
	public ItemDevelopButton	currDrawDevItem;

	private List<PopUpTipManager.PopItem> cacheItems = new List<PopUpTipManager.PopItem>();
	
	private bool	IsAnimteItem = false;
	private float	f_animteItem = 0;
	private int		i_animteItem = 0;

	private List<GameObject>		listDrawResult = new List<GameObject>();
	private EventDelegate.Callback	TimerMaskBlankCall;
	private bool	IsTimerMask = false;
	private float	f_TimerMask = 0f;

	private static Dictionary<string, int>	bks;

	/// <summary>
	/// Only BackBtn and a guide-blocked CloseBtn or BtnUnitHandBook return early. Every other
	/// click, including a CloseBtn that passes the guide check, falls through to base.OnClick.
	/// </summary>
	protected override void OnClick(GameObject go)
	{
		if (go.name.Equals("BackBtn"))
		{
			Hide();
		}
		else if (go.name.Equals("CloseBtn"))
		{
			// While the guide is active, CloseBtn is ignored unless the guide's current step is
			// the close-develop step, which is then triggered.
			if(GuideManager.Instance.ableGuide){
			    if(!GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseDevelop))
			    {
				    return;
			    }
			    GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseDevelop);
			}
		}
		else if ("BtnUnitHandBook".Equals(go.name))
		{
			// The handbook cannot be opened during the guide; otherwise it opens asynchronously
			// and this window hides.
			if(GuideManager.Instance.ableGuide){
				return;
			}
			GUIManager.Instance.ShowWindowAsync<GUIHandBook>(null);
			Hide();
		}
		base.OnClick(go);
	}

	/// <summary>
	/// Stores the button so a later ReDraw can repeat the draw with it. If there is no button or
	/// ExcuteDraw returns false, the draw ends at once through the Draw_EndOK path, which hides the
	/// animation and clears the mask.
	/// </summary>
	private void HandleDrawExcute(ItemDevelopButton excute)
	{
		currDrawDevItem = excute;
		EventDelegate.Callback cb = delegate 
		{
			Event e = new Event();
			e.type = Event.Type.Draw_EndOK;
			HandleEvent(e);
		};

		if(currDrawDevItem != null && currDrawDevItem.ExcuteDraw()){
			TryShowDrawResult();
		}else{
			cb();
		}
	}

	#region DevelopEventHandler

	/// <summary>
	/// Draw takes the button from Owner, ReDraw reuses currDrawDevItem, and Draw_EndOK tears down
	/// the draw animation and the blank mask.
	/// </summary>
	public void HandleEvent(Event evnt)
	{
		if(evnt.type == Event.Type.Draw){
			HandleDrawExcute((ItemDevelopButton)evnt.Owner);
		}else if(evnt.type == Event.Type.ReDraw){
			HandleDrawExcute(currDrawDevItem);

		}else if(evnt.type == Event.Type.Draw_EndOK){
			drawCtrl.HideDrawAnimation();
			MaskBlank(false);
		}
	}

	#endregion

	private void TimerAnimateItem()
	{
		foreach (GameObject item in listDrawResult) {
			item.gameObject.SetActive(false);
		}
		enabled = true;
		IsAnimteItem		= true;
		f_animteItem		= 0.5f;
		i_animteItem		= 0;
	}

	/// <summary>
	/// Order matters here: drawCtrl is initialized with this window before InitButtonAsync hands
	/// drawCtrl its box Animator.
	/// </summary>
	public override void Show(object data = null)
	{
		base.Show(null);
		OnRoleDataChange();
		drawCtrl.Initialize(this);
		InitButtonAsync();
		RegisterObserverHandle(true);
		MaskBlank(false);

		// Pricing is re-read from the server on each open, and both buttons refresh once it
		// answers.
		NetSender.Instance.Parts_Pricing_Req(delegate( Packet p) {
			OnParts_Free(0);
		} );

		// New part pop-ups are collected here rather than shown, until Hide clears the handler.
		PartsData.Instance.PartsPopGetHandler = delegate(PopUpTipManager.PopItem item) {
			cacheItems.Add(item);		
		};
		PartsData.Instance.cacheBuyItem = null;
	}

	private void OnRoleDataChange(params object[] data)
	{
		// Only the child label named Label-Diamond is rewritten, with the current diamond count;
		// other labels under the anchor are left as they are.
		UILabel[] ok = AnchorTopRight.GetComponentsInChildren<UILabel>();
		foreach (UILabel item in ok) {

			string name = item.transform.name;
			switch (name) {
			case "Label-Diamond":
				item.text = PlayerData.Instance.GetResourceNum (UIUtil.ResourceId.Diamond) + "";
				break;
			default:
			break;
			}
		}
	}

	public override void Hide()
	{
		PartsData.Instance.cacheBuyItem = null;
		// Unregistering must match the Register calls made in Show, or the observers keep calling
		// into a hidden window.
		RegisterObserverHandle(false);
		//Stop new - up parts pop
		PartsData.Instance.PartsPopGetHandler = null;
		PartsData.Instance.Synchronize();
		base.Hide();
	}

	/// <summary>
	/// Runs only while the component is enabled. TimerMaskBlank enables it, and expiry disables it
	/// again before the callback runs, so each timer fires its callback once.
	/// </summary>
	void Update()
	{
		if(IsTimerMask){
			f_TimerMask -= Time.deltaTime;
			if(f_TimerMask < 0f){
				enabled = false;
				if(TimerMaskBlankCall != null)
					TimerMaskBlankCall();
			}
		}
	}

	/// <summary>
	/// The mask blocks input for the 3-second wait. Results are read only after the wait, and the
	/// mask is cleared whether or not any result came back.
	/// </summary>
	void TryShowDrawResult()
	{
		MaskBlank(true);

		TimerMaskBlank(3f, false, delegate{

			IsTimerMask = false;
			f_TimerMask = 0f;
			var results = PartsData.Instance.GetItemDrawResult();
			
			if(results.Count > 0)
			{
				drawCtrl.ShowDrawResult(results);
			}else{
				Event e = new Event();
				e.type = Event.Type.Draw_EndOK;
				HandleEvent(e);
			}



			MaskBlank(false);

		});
	}

	public override void UpdateDate(params object[] args)
	{
		base.UpdateDate(args);
	}

	private void RegisterObserverHandle(bool register)
	{
		if(register)
		{
			ObserverManager.Instance.Register (ObserverManager.EType.RoleDataChange, OnRoleDataChange);
			ObserverManager.Instance.Register (ObserverManager.EType.Parts_Draw, OnParts_DrawResult);
			ObserverManager.Instance.Register (ObserverManager.EType.Parts_Free, OnParts_Free);
		}else{
			ObserverManager.Instance.UnRegister (ObserverManager.EType.RoleDataChange, OnRoleDataChange);
			ObserverManager.Instance.UnRegister (ObserverManager.EType.Parts_Draw, OnParts_DrawResult);
			ObserverManager.Instance.UnRegister (ObserverManager.EType.Parts_Free, OnParts_Free);
		}
	}

	/// <summary>
	/// data[0] is the result code; 10000 plays the draw animation and waits for results, while any
	/// other code ends the draw straight away.
	/// </summary>
	private void OnParts_DrawResult(params object[] data)
	{
		if((int)data[0] == 10000)
		{
			drawCtrl.ShowDrawAnimation();
			TryShowDrawResult();
		}else{
			Event e = new Event();
			e.type = Event.Type.Draw_EndOK;
			HandleEvent(e);
		}
	}

	public void MaskBlank(bool mask)
	{
		Mask_Blank.gameObject.SetActive(mask);
	}

	public void PopGetItems()
	{
		if (cacheItems.Count > 0)
		{
			foreach (PopUpTipManager.PopItem item in cacheItems) {
				PopUpTipManager.Instance.QuenePopTip(item);	
			}
			cacheItems.Clear();
		}
	}

	/// <summary>
	/// Starts a countdown of time seconds that Update checks. Calling this again replaces both the
	/// remaining time and the pending callback.
	/// </summary>
	public void TimerMaskBlank(float time, bool mask, EventDelegate.Callback CallBack)
	{
		enabled = true;
		IsTimerMask = true;
		f_TimerMask = time;
		TimerMaskBlankCall = CallBack;
	}

	/// <summary>
	/// Either button may be missing if RootButton had no child of that type, hence the checks.
	/// </summary>
	public void OnParts_Free(object o)
	{
		if (devButtonPart)
		{
			devButtonPart.UpdatePricing ();
		}

		if (devButtonTank)
		{
			devButtonTank.UpdatePricing ();
		}
	}

	/// <summary>
	/// Inits the button async.
	/// </summary>
	private void InitButtonAsync()
	{
		// Loads the box prefab under the Xiangzi child, resets its scale and position, gives its
		// Animator to drawCtrl and starts it hidden; during the guide it also advances the guide
		// step.
		System.Action CreateBox3DObj = null;
		CreateBox3DObj = delegate
		{
			GameObject xiangzi = ResourceManager.Instance.LoadGameObjectInGUIResources("Prefab/GUIDevelop/Xiangzi");
			xiangzi.transform.parent = this.transform.Find("Xiangzi");
			xiangzi.transform.localScale = Vector3.one;
			xiangzi.transform.localPosition = Vector3.zero;
			drawCtrl.BoxAnim = xiangzi.GetComponent<Animator>();
			xiangzi.SetActive(false);
			drawCtrl.HideDrawAnimation();
			if(GuideManager.Instance.ableGuide){
				GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D);
			}
		};

		ItemDevelopButton[] aa = RootButton.GetComponentsInChildren<ItemDevelopButton>();
		foreach (ItemDevelopButton item in aa)
		{
			// Parts buttons fill devButtonPart and every other type fills devButtonTank; with
			// several of a type, the last one found is kept.
			if (item.buttonType == ItemDevelopButton.DrwButtonType.Parts)
			{
				devButtonPart = item;
			}else{
				devButtonTank = item;
			}
			item.Init(this, this);
			item.UpdatePricing();
			// Each button scales up from a tenth of its size over two seconds.
			iTween.ScaleFrom(item.gameObject, Vector3.one * 0.1f, 2f);
		}

		CreateBox3DObj();

		// During the guide, the first free-draw button and the close button are registered as the
		// targets of their guide steps.
		if (GuideManager.Instance.ableGuide) {

			GameObject buildTypeNullGo = RootButton.FindChild("Tuzi/Draw_1").gameObject;
			GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce, buildTypeNullGo);

			GameObject buildGoTrans = (transform.FindChild("BG_Half/CloseBtn")).gameObject;
			GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_CloseDevelop, buildGoTrans);
		}

		if(GuideManager.Instance.ableGuide){
			GuiGuide.Instance.hideJianTouOnlyByAlpht();
		}
	}

	public void ShowDevButtons(bool show)
	{
		RootButton.gameObject.SetActive(show);
	}
}
