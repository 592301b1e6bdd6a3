/*
 * Shows a window for granting medals: a swipeable card carousel of the medals the player still has
 * in stock, above a horizontally scrolling grid of the player's battle units, each with the medals
 * it already holds. Show filters the stock list, picks the card for the medal it was given,
 * subscribes Refresh and hideWindow_grant to observer events, then builds the unit list and
 * redraws. Hide unsubscribes and destroys the grid items. Refresh rebuilds both lists, keeps the
 * selected medal where it can, and closes the window when stock runs out. A unit's grant button
 * opens a confirmation window with the selected medal and that unit, and LateUpdate culls grid
 * items that scroll out of view.
 */
using static ArmyData;
using rennotia;
using static rennotia.Medal_List_Res;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GUI medal granting.
/// </summary>
public class GUIMedalGrant : GUIWindow
{
	public UILabel labelName;
	public GameObject itemMedalPrefab;
	public UIScrollView scrollView;
	public UIGrid grid;
	
	public GameObject itemPrefab;
	
	public UISprite spLeft;
	public UISprite spRight;
	
	/// <summary>
	/// Grantable stock entries: stock above zero and a config entry present. currMedalIndex points
	/// into this list, so the index must be re-found whenever the list is rebuilt.
	/// </summary>
	private List<Medal_Stock_Mes> medals;
	private int currMedalIndex;
	
	/// <summary>
	/// Which of the three medalTrans card instances is on screen; it advances round-robin on every
	/// redraw after the first.
	/// </summary>
	private int currMedalTranIndex;
	private Vector3 medalContentPosition = new Vector3(0, 160, 0);
	/// <summary>
	/// Created lazily on the first UpdateMedal and kept for the window's lifetime, so a reopened
	/// window rotates the existing cards instead of adding new ones.
	/// </summary>
	private Transform[] medalTrans;
	
	private List<BattleUnitEncapsulationData> listBattleUnits = new List<BattleUnitEncapsulationData>();
	
	/// <summary>
	/// Set only in Show; swiping or the prev/next buttons leave it unchanged, so Refresh tests the
	/// stock of the medal the window was opened with.
	/// </summary>
	private int currMedalID;
	
	/// <summary>
	/// Both prefabs are needed to build cards and grid rows; Show and UpdateDate do nothing without
	/// them.
	/// </summary>
	private bool IsValid
	{
		get
		{
			if (itemPrefab == null || itemMedalPrefab == null)
			{
				return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Compares battle unit inventory number and type and id.
	/// </summary>
	/// <returns>
	/// The battle unit.
	/// </returns>
	/// <param name='unitl'>
	/// Unitl.
	/// </param>
	/// <param name='unitr'>
	/// Unitr.
	/// </param>
	int CompareBattleUnit(BattleUnitEncapsulationData unitl, BattleUnitEncapsulationData unitr)
	{
		// Sort order is storage count descending, then type ascending, then subType descending,
		// then battleUnitId ascending as the final tie-break; a null unit sorts after a non-null
		// one.
		if (unitl != null && unitr != null)
		{
			//库存
			int lStoreNum = unitl.storageNum;
			int rStoreNum = unitr.storageNum;
			if (lStoreNum != rStoreNum)
			{
				// E.g. storage 5 vs 2 gives 2 - 5 = -3, so the unit with more stock comes first.
				return rStoreNum - lStoreNum;
			}
			//类型
			else if (unitl.type != unitr.type)
			{
				return unitl.type - unitr.type;
			}
			//子类型(越小越靠后)
			else if (unitl.subType != unitr.subType)
			{
				return unitr.subType - unitl.subType;
			}
		}
		else if (unitl != null)
		{
			return -1;
		}
		else if (unitr != null)
		{
			return 1;
		}
		//id
		return unitl.battleUnitId - unitr.battleUnitId;
	}
	
	bool CanMedalGrant(Medal_Stock_Mes medal)
	{
		return medal.stockNum > 0
			&& LocalConfigManager.Instance.GetMedal(medal.medalID) != null;
	}

	public override void Show (object data)
	{
		if (!IsValid)
		{
			return;
		}
		DicMedal sMedal = (DicMedal)data;
		// Falls back to index 0 if the given medal is not in the filtered list.
		medals = MedalData.Instance.stockMedals.FindAll(CanMedalGrant);
		//奖章Index
		this.currMedalIndex = 0;
		this.currMedalID = sMedal.medalID;
		for (int i = 0; i < medals.Count; i++)
		{
			if (medals[i].medalID == sMedal.medalID)
			{
				this.currMedalIndex = i;
				break;
			}
		}
		
		base.Show (data);
	
		labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000117, "勋章"); 
		
		// Each Register here is paired with an UnRegister in Hide; a second Show without a Hide in
		// between would register the handlers again.
		ObserverManager.Instance.Register(ObserverManager.EType.PlayerArmyUnitUpdate, Refresh);
		ObserverManager.Instance.Register(ObserverManager.EType.MedalData, Refresh);
		ObserverManager.Instance.Register(ObserverManager.EType.CloseChildrenwithFather,hideWindow_grant);
		
		UpdateArmyData();
		UpdateDate();
	}

	private void hideWindow_grant(params object[] data)
	{
		if (data[0].ToString() == "GUIMedal_2")
			Hide();
	}
	
	override public void Hide()
	{
		// Returns early unless the manager's instance is showing, so a repeated Hide (e.g. from a
		// delayed Invoke) does not unregister or destroy twice.
		GUIMedalGrant window = GUIManager.Instance.GetWindow<GUIMedalGrant>();
		if (window == null
			|| !window.IsShow)
		{
			return;
		}
		ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerArmyUnitUpdate, Refresh);
		ObserverManager.Instance.UnRegister(ObserverManager.EType.MedalData, Refresh);
		ObserverManager.Instance.UnRegister(ObserverManager.EType.CloseChildrenwithFather,hideWindow_grant);
		
		// Counting down keeps the indices of the children still to visit valid even if destroying
		// detaches a child at once.
		for (int i = grid.transform.childCount - 1; i >= 0; i--)
		{
			Transform child = grid.transform.GetChild(i);
			
			child.GetComponent<GUIMedalBattleUnit>().Dispose();
			NGUITools.Destroy(child.gameObject);
		}
		base.Hide();
	}
	
	public void WhetherHide()
	{
		// Rebuilds the medal list and closes the window only when nothing grantable is left;
		// currMedalIndex is not adjusted here.
		medals = MedalData.Instance.stockMedals.FindAll(CanMedalGrant);
		if (medals.Count == 0)
		{
			Hide();
			return;
		}
	}
	
	public void Refresh(params object[] data)
	{
		//当前奖章库存量少于1, 隐藏界面
		if (MedalData.Instance.GetStockNum(this.currMedalID) < 1)
		{
			// Hide is invoked by name after 0.1 seconds rather than called directly from inside
			// the observer callback.
			Invoke("Hide", 0.1f);
			return;
		}
		
		// Remembers the selected medal's ID before the list is rebuilt, so the selection can
		// follow that medal to its new position.
		int medalID = 0;
		if (this.currMedalIndex >= 0  && this.currMedalIndex < medals.Count)
		{
			medalID = medals[this.currMedalIndex].medalID;
		}
		
		medals = MedalData.Instance.stockMedals.FindAll(CanMedalGrant);
		if (medals.Count == 0)
		{
			Invoke("Hide", 0.1f);
			return;
		}
		
		// Clamp first so the index stays valid if the remembered medal is gone. E.g. list [A,B,C]
		// with C selected (index 2); A runs out, giving [B,C]: the clamp gives 1 and the search
		// also finds C at 1. If C itself were gone, the last entry stays selected.
		this.currMedalIndex = Mathf.Clamp(this.currMedalIndex, 0, medals.Count - 1);
		if (medalID > 0)
		{
			for (int i = 0; i < medals.Count; i++)
			{
				if (medals[i].medalID == medalID)
				{
					this.currMedalIndex = i;
					break;
				}
			}
		}
		
		UpdateArmyData();
		// Passing true keeps the scroll position instead of jumping back to the start.
		UpdateDate(true);
	}
	
	/// <summary>
	/// Updates the data of the army.
	/// </summary>
	private void UpdateArmyData()
	{
		// Stored units come first, then unlocked units whose IDs were not already added, so each
		// unit ID appears once before sorting.
		this.listBattleUnits.Clear();
		List<int> battleUnitIds = new List<int>();
		foreach (BattleUnitEncapsulationData data in ArmyData.Instance.GetPlayerStoreBattleUnitList())
		{
			battleUnitIds.Add(data.battleUnitId);
			listBattleUnits.Add(data);
		}
		
		foreach (BattleUnitEncapsulationData data in ArmyData.Instance.listUnlockedBattleUnitData)
		{
			if (!battleUnitIds.Contains(data.battleUnitId)) 
			{
				listBattleUnits.Add(data);
				battleUnitIds.Add(data.battleUnitId);
			}
		}
		
		listBattleUnits.Sort(CompareBattleUnit);
	}
	
	private void UpdateMedal()
	{
		// An empty list reaches here with index 0 and returns, leaving the card unchanged.
		if (currMedalIndex >= medals.Count)
		{
			return;
		}
		Transform medalTran;
		// First call: three cards stacked at the same spot, only the first active, each wired to
		// OnPress for swipes.
		if (medalTrans == null)
		{
			medalTrans = new Transform[3];
			for (int i = 0; i < medalTrans.Length; i++)
			{
				medalTran = NGUITools.AddChild(gameObject, itemMedalPrefab).transform;
				medalTran.name = "contentTrans" + i;
				medalTran.localPosition = medalContentPosition;
				UIEventListener.Get(medalTran.gameObject).onPress = OnPress;
				medalTrans[i] = medalTran;
				NGUITools.SetActive(medalTran.gameObject, i == 0);
			}
			currMedalTranIndex = 0;
		}
		else
		{
			// Plays the outgoing card's tween backwards and the next card's forwards, so one card
			// can animate out while another animates in.
			UIPlayTween playTween = medalTrans[currMedalTranIndex].GetComponent<UIPlayTween>();
			if (playTween)
			{
				playTween.Play(false);
			}
			
			// E.g. 2 -> (2 + 1) % 3 = 0.
			currMedalTranIndex = (currMedalTranIndex + 1) % medalTrans.Length;
			
			playTween = medalTrans[currMedalTranIndex].GetComponent<UIPlayTween>();
			playTween.Play(true);
		}
		medalTran = medalTrans[currMedalTranIndex];
		
		// The content is written to whichever card is now current.
		DicMedal sMedal = LocalConfigManager.Instance.GetMedal(medals[currMedalIndex].medalID);
		//勋章名称
		UIUtil.SetChildTextInSafe(medalTran, "LabelName", LocalConfigManager.Instance.GetWordByID(sMedal.medalName));
		//勋章Icon
		UIUtil.SetChildSpriteInSafe(medalTran, "MedalIcon", sMedal.icon.ToString());
		//勋章库存
		UIUtil.SetChildTextInSafe(medalTran, "LabelStockNum", medals[currMedalIndex].stockNum.ToString());
		//勋章效果
		UIUtil.SetChildSpriteInSafe(medalTran, "Effect/Icon", GUIMedalHelper.GetEffectIcon(sMedal.type));
		UIUtil.SetChildTextInSafe(medalTran, "Effect/name", GUIMedalHelper.GetEffectName(sMedal.type));
		UIUtil.SetChildTextInSafe(medalTran, "Effect/LabelValue",
			"+" + GUIMedalHelper.GetEffectStr(sMedal.effectValueType, sMedal.effectValue));
		//切换按钮控制
		transform.FindChild("BtnMedalPrev").GetComponent<UIButton>().isEnabled = currMedalIndex > 0;
		// With a single medal both buttons end up disabled; at index 0 only Next is enabled.
		transform.FindChild("BtnMedalNext").GetComponent<UIButton>().isEnabled = currMedalIndex < medals.Count - 1;
	}
	
	public override void UpdateDate (params object[] args)
	{
		if (!IsValid)
		{
			return;
		}
		UpdateMedal();
		
		// Only a single bool argument is read; Refresh passes true, while Show passes nothing,
		// which resets the scroll view.
		bool nowReset = (args.Length == 1 && args[0] is bool) ? (bool)args[0] : false;
		//更新兵种信息
		for (int i = 0; i < listBattleUnits.Count; i++)
		{
			// Existing rows are reused by position and new ones are created only when there are
			// more units than rows.
			if (i >= grid.transform.childCount)
			{
				AddItem(grid.gameObject, listBattleUnits[i]);
			}
			else
			{
				UpdateItem(grid.transform.GetChild(i), listBattleUnits[i]);
			}
			// Re-activates rows, since LateUpdate may have deactivated those scrolled out of view.
			grid.transform.GetChild(i).gameObject.SetActive(true);
		}
		grid.Reposition();
		if (!nowReset)
		{
			scrollView.ResetPosition();
		}
		
		base.UpdateDate(args);
	}
	
	private void AddItem(GameObject grid, BattleUnitEncapsulationData Unit)
	{
		GameObject go = NGUITools.AddChild(grid, itemPrefab);
		go.transform.parent = grid.transform;
		
		UpdateItem(go.transform, Unit);
	}
	
	/// <summary>
	/// Updates the battle unit.
	/// </summary>
	/// <param name='tran'>
	/// Tran.
	/// </param>
	/// <param name='sgBattleUnit'>
	/// Sg battle unit.
	/// </param>
	private void UpdateItem(Transform tran, BattleUnitEncapsulationData sgBattleUnit)
	{
		// The row name carries the unit ID; the grant button's listener parameter, set at the end,
		// is the unit itself, which OnClick passes to the confirmation window.
		tran.name = "BattleUnit_" + sgBattleUnit.battleUnitId;
		//兵种名字
        tran.FindChild ("LabelName").GetComponent<UILabel> ().text =  LocalConfigManager.Instance.GetWordByID(sgBattleUnit.DicBattleUnitData.nameInCh);
		//兵种库存
		if (sgBattleUnit != null && sgBattleUnit.storageNum > 0)
		{
			tran.FindChild ("LabelNum").GetComponent<UILabel> ().text = LocalConfigManager.Instance.GetScriptWordByID(80000623, "已生产:") + sgBattleUnit.storageNum;
		}
		else
		{
			tran.FindChild ("LabelNum").GetComponent<UILabel> ().text = LocalConfigManager.Instance.GetScriptWordByID(80000119, "未生产");
		}
		//兵种icon
		tran.GetComponent<GUIMedalBattleUnit>().battleUnit = sgBattleUnit.DicBattleUnitData;
		//兵种勋章
		List<Medal_Granted_Mes> medalGranted = MedalData.Instance.GetGrantedMedals(sgBattleUnit.battleUnitId);
		Transform medals = tran.FindChild("Medals");
		if (medalGranted.Count > 0)
		{
			medals.gameObject.SetActive(true);
			// The layout is chosen by medal count, capped at the number of layouts; e.g. 2 granted
			// medals use layout 1. Only as many medals are drawn as the Medals node has children.
			List<Vector2> iconPos = GUIMedalHelper.MedalIconPosition[Mathf.Min(medalGranted.Count, GUIMedalHelper.MedalIconPosition.Count) - 1];
			Transform medalTran;
			Vector3 scale;
			for (int i = 0, len = medals.childCount; i < len; i++)
			{
				medalTran = medals.GetChild(i);
				if (i < medalGranted.Count)
				{
					// MakePixelPerfect can resize the sprite, so the scale is saved first and
					// restored afterwards.
					scale = medalTran.localScale;
					
					medalTran.gameObject.SetActive(true);
					medalTran.GetComponent<UISprite>().spriteName = LocalConfigManager.Instance.GetMedal(medalGranted[i].medalID).icon.ToString();
					medalTran.GetComponent<UISprite>().MakePixelPerfect();
					
					medalTran.localScale = scale;
					medalTran.localPosition = new Vector3(iconPos[i].x, iconPos[i].y, 0);
					
					medalTran.GetComponent<UISprite>().MarkAsChanged();
					
					// OnClick reads this parameter for the MedalIcon case to open the tooltip for
					// that granted medal.
					UIEventListener.Get(medalTran.gameObject).parameter = medalGranted[i];
				}
				else
				{
					medalTran.gameObject.SetActive(false);
				}
			}
		}
		else
		{
			medals.gameObject.SetActive(false);
		}
		//授勋按钮
		UIEventListener.Get(tran.FindChild("BtnGrant").gameObject).parameter = sgBattleUnit;
	}
	
	void OnPress(GameObject go, bool pressed)
	{
		if (go.name.StartsWith("contentTrans") && !pressed)
        {
            // Acts on release only: a drag of at least 20 units right moves to the previous medal,
            // at least 20 left moves to the next. E.g. a 35-unit drag right at index 2 selects
            // index 1.
            if (UICamera.currentTouch.totalDelta.x >= 20f && currMedalIndex > 0)
            {
                currMedalIndex--;
                UpdateMedal();
            }
            else if (UICamera.currentTouch.totalDelta.x <= -20f && currMedalIndex < medals.Count - 1)
            {
                currMedalIndex++;
                UpdateMedal();
            }
        }
	}
	
	protected override void OnClick (GameObject go)
	{
		if (go.name.Equals("BtnMedalPrev"))
        {
            if (currMedalIndex > 0)
            {
                currMedalIndex--;
                UpdateMedal();
            }
        }
        else if (go.name.Equals("BtnMedalNext"))
        {
            if (currMedalIndex < medals.Count - 1)
            {
                currMedalIndex++;
                UpdateMedal();
            }
        }
		else if (go.name.Equals("BtnGrant"))
		{
			UIEventListener listener = UIEventListener.Get(go);
			// The confirmation window gets the selected stock entry and the unit stored on the
			// button by UpdateItem, and receives this window as RootGUI.
			if (listener.parameter != null)
			{
				GUIManager.Instance.ShowWindowAsync<GUIMedalGrantConfirm>
					(new object[] {medals[currMedalIndex], listener.parameter}, delegate(GUIMedalGrantConfirm gui)
				{
					gui.RootGUI = this;
				});
			}
		}
		else if (go.name.Equals("MedalIcon"))
        {//勋章Icon
			GUIManager.Instance.ShowWindowAsync<GUIMedalTooltip>
				(UIEventListener.Get(go).parameter, null);
        }
		
		base.OnClick (go);
	}
	
	void LateUpdate()
	{
		// Converts the panel's corners into grid space so they can be compared with the row
		// positions.
		Vector3[] corners = scrollView.panel.worldCorners;
		
		for (var i = 0; i < 4; i++)
        {
            Vector3 v = corners[i];
            v = grid.transform.InverseTransformPoint(v);
            corners[i] = v;
        }
		
		// The distance between corners 0 and 2 is used as the visible extent, and their midpoint
		// as the view centre.
		float ww = Vector3.Distance(corners[0], corners[2]);
		Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
		
		
		// Number of cells that fit in the view, rounded up; e.g. ww 600 and cellWidth 200 give 3.
		int iWidth = Mathf.CeilToInt(ww / grid.cellWidth);
		
		Transform item;
		float dis;
		for (int i = 0, imax = grid.transform.childCount; i < imax; i++)
		{
			item = grid.transform.GetChild(i);
			dis = item.localPosition.x - center.x;
			// Rows more than 1.5 cells beyond either edge are deactivated; with ww 600 and cell
			// 200 that is beyond ±600 from the centre. The index guards never cull the last iWidth
			// rows to the left or the first iWidth rows to the right.
			if ((i < imax - iWidth && dis < -ww / 2 - grid.cellWidth * 1.5f) ||
			    (i >= iWidth && dis > ww / 2 + grid.cellWidth * 1.5f))
			{
				item.gameObject.SetActive(false);
			}
			else
			{
				item.gameObject.SetActive(true);
			}
			
			// A tighter margin of half a cell (±400 in the same example) only hides the row's unit
			// display, while the row itself stays active.
			if ((i < imax - iWidth && dis < -ww / 2 - grid.cellWidth / 2) ||
			    (i >= iWidth && dis > ww / 2 + grid.cellWidth / 2))
			{
				item.GetComponent<GUIMedalBattleUnit>().Hide();
			}
			else
			{
				item.GetComponent<GUIMedalBattleUnit>().Show();
			}
			
			// The first row decides how spLeft is drawn and the last row how spRight is drawn;
			// with a single row only spLeft is updated.
			if (i == 0)
			{
				if (dis <= -ww / 2)
				{
					UIUtil.SetGrey(spLeft, 1, 1);
				}
				else
				{
					UIUtil.SetGrey(spLeft, 0.625f, 1);
				}
			} else if (i == (imax - 1)) {
				if (dis >= ww / 2)
				{
					UIUtil.SetGrey(spRight, 1, 1);
				}
				else
				{
					UIUtil.SetGrey(spRight, 0.625f, 1);
				}
			}
		}
	}
}
