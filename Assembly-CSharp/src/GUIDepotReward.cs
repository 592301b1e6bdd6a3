/*
 * Reward list panel that fills a scrollable grid with one icon per depot item, or shows buff text
 * for a single buff item. Hiding shrinks the object to scale zero and leaves it active, which is
 * why show resets the scale.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIDepotReward : MonoBehaviour {

	public UIEventListener BtnOk;
	public UIEventListener BtnClose;
	public UIScrollView ScrollView;
	public UIGrid Grid;
	public Transform DepotItemProfeb;
	public UILabel Desc;

	void Awake() {
		BtnOk.onClick = o => hide();
		BtnClose.onClick = o => hide();
	}

	/// <summary>
	/// Rebuilds the grid from empty: each child gets a collider and a drag-scroll link to
	/// ScrollView, then the grid and the scroll offset are reset so the new rows start at the top.
	/// </summary>
	public void UpdateData(List<BaseDepotItem> list) {
		HelpUtil.ClearChild(Grid.transform);
		Desc.gameObject.SetActive(false);
		foreach (BaseDepotItem item in list) {
			GameObject go = NGUITools.AddChild(Grid.gameObject, DepotItemProfeb.gameObject);
			NGUITools.AddWidgetCollider(go);
			GUIDepotItem GUICurrentItem = go.GetComponent<GUIDepotItem>();
			GUICurrentItem.Initialize(item, true);
			UIDragScrollView uiDrag = go.AddComponent<UIDragScrollView>();
			uiDrag.scrollView = ScrollView;
		}
		Grid.Reposition();
		ScrollView.ResetPosition();
	}

	/// <summary>
	/// Clears the grid; only buff items turn the description on, and for other items Desc keeps
	/// whatever visibility it had.
	/// </summary>
	public void UpdateData(BaseDepotItem item)
	{
		HelpUtil.ClearChild(Grid.transform);
		if(item is IDepotBuffer)
		{
			Desc.gameObject.SetActive(true);
			Desc.text = (item as IDepotUseDescString).Desc;
		}
	}

	public void show() {
		if (!gameObject.activeSelf) {
			gameObject.SetActive(true);
		}
		gameObject.transform.localScale = Vector3.one;
	}

	public void hide() {
		gameObject.transform.localScale = Vector3.zero;
	}
}
