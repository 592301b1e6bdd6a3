/*
 * Window listing the copies that drop a given equipment item. Show expects an
 * Equipdata.ItemEquipData, draws its icon and refreshes CopyData from the server before
 * InitCopysItem builds the list. Grid rows and mCopys are filled in the same order, so OnClick
 * turns a row's sibling index into the copy to enter.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class GUIEquipDropRoute : GUIWindow {
	private Equipdata.ItemEquipData itemData;
	public GUIDepotItem itemIcon;
	public GameObject ItemPrefab;
	public UIGrid grid;
	/// <summary>
	/// Copies in row order; only non-null copies are added, matching one-to-one with the grid
	/// children.
	/// </summary>
	private List<rennotia.DicCopy> mCopys = new List<rennotia.DicCopy>();

	public override void Show(object data = null)
	{
		base.Show ();
		this.itemData = (Equipdata.ItemEquipData)data;
		itemIcon.Initialize(itemData.mDepot , true);
		// The list is built only in the callback, after the server refresh completes.
		CopyData.Instance.UpdateDataFromServer(()=>{
			InitCopysItem();});
	}

	public override void Hide ()
	{
		HelpUtil.ClearChild(grid.transform);
		base.Hide ();
	}

	public void InitCopysItem()
	{
		mCopys.Clear();
		HelpUtil.ClearChild(grid.transform);
		List<rennotia.DicCopy> copyList = GameDataManager.Instance.equipData.GetListEquipDropCopys(itemData);
		// Sorts copies by ascending copyID using subtraction, e.g. 1203 before 1207.
		copyList.Sort((rennotia.DicCopy l, rennotia.DicCopy r)=>{
			return l.copyID-r.copyID;
		});

		foreach(rennotia.DicCopy dropCopy in copyList) {
			if(dropCopy != null){
				InitGetItem(dropCopy);
				mCopys.Add(dropCopy);
			}
		}

		grid.Reposition();
		grid.GetComponentInParent<UIScrollView>().ResetPosition();
	}

	private void InitGetItem(rennotia.DicCopy copy) 
	{
		GameObject item = NGUITools.AddChild(grid.gameObject, ItemPrefab);
		Transform tf = item.transform;
		int index = (tf.GetSiblingIndex()+1);
		
		UILabel labelIndex = UIUtil.SetChildTextInSafe(tf,"Label_Index",CaculateIndex(copy));
		// The name label starts with copyName modulo 100, e.g. 50307 gives "7.", followed by the
		// localized word for copyName.
		UILabel labelName = UIUtil.SetChildTextInSafe(tf,"Label_Name",copy.copyName%100 + "." + LocalConfigManager.Instance.GetWordByID(copy.copyName));

		rennotia.DicBattle dicBattle = LocalConfigManager.Instance.getDicBattle(copy.battleID);
		// Falls back to a fixed sprite name when no battle entry exists for the copy.
		UISprite sprite = UIUtil.SetChildSpriteInSafe(tf,"Sprite_Icon",dicBattle != null ? dicBattle.tipsMap.ToString() : "130101001");
	
		// Copies the player cannot attack yet get a colour tag on the name and a half-transparent
		// grey icon, but stay clickable.
		if (!CopyData.IsCanAttackThisCopyOrEliteCopy(copy))
		{
			labelName.text = "[888888]" + labelName.text;
			if (sprite != null) {
				sprite.color = new Color32(125,125,125,125);
			}
		}
		
		UIEventListener.Get(item).onClick = OnClick;
	}


	/// <summary>
	/// Returns the chapter title chosen by battleID modulo 100. Values 1 to 12 map to localized
	/// chapter names, e.g. 1203 gives 3, the third chapter; any other value returns an empty
	/// string.
	/// </summary>
	private string CaculateIndex(rennotia.DicCopy copy)
	{		
		int indexEx = copy.copyID%100;		
		int indexBattle = copy.battleID%100;
		int index = indexEx%8 ;
		if(index == 0)
		{
			index = 8;
		}
		
		string value = string.Empty;

		if(indexBattle == 1) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000437, "第一章" );
		}
		else if(indexBattle == 2) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000438, "第二章" );
		}
		else if(indexBattle == 3) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000439, "第三章" );
		}
		else if(indexBattle == 4) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000440, "第四章" );
		}
		else if(indexBattle == 5) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000441, "第五章" );
		}
		else if(indexBattle == 6) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000442, "第六章" );
		}
		else if(indexBattle == 7) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000443, "第七章" );
		}
		else if(indexBattle == 8) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000444, "第八章" );
		}
		else if(indexBattle == 9) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000445, "第九章" );
		}
		else if(indexBattle == 10) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000446, "第十章" );
		}
		else if(indexBattle == 11) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000447, "第十一章" );
		}
		else if(indexBattle == 12) 
		{
			value = LocalConfigManager.Instance.GetScriptWordByID(80000448, "第十二章" );
		}
		
		return value;
	}
	protected override void OnClick (GameObject go)
	{
		// Only clicks on grid rows enter a copy; the index check keeps a row without a matching
		// mCopys entry from indexing past the list.
		if (go.transform.IsChildOf(grid.transform) && mCopys.Count > 0)
		{
			int index = go.transform.GetSiblingIndex();

			if (index < mCopys.Count)
			{
				CopyData.SetEnterCopyOrEliteCopyBattle(CopyData.EEnterCopyBattleType.FromRaiseClass, mCopys[index]);
			}
		}

		base.OnClick(go);
	}

}
