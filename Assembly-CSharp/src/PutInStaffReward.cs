/*
 * Window that shows one airdrop reward. Every Show requests the reward from the server and fills
 * either the common icon or the part icon with the amount and name. Both buttons just hide the
 * window.
 */
using System;
using UnityEngine;
using rennotia;

public class PutInStaffReward : GUIWindow
{
	public UIEventListener btnOk;
	public UIEventListener btnClose;
	
	public UISprite IconCommon;
	public UISprite IconPart;
	public UILabel NumLabel;
	public UILabel NameLabe;
	
	private bool beInit;

	private void init ()
	{
		btnOk.onClick = delegate(GameObject go) {
			Hide ();
		};
		btnClose.onClick = delegate(GameObject go) {
			Hide ();
		};
	}
	
	/// <summary>
	/// Button handlers are wired once on the first call; after that, each call sends a new request.
	/// </summary>
	public void updateData ()
	{
		if (!beInit) {
			beInit = true;
			init ();
		}
		NetSender.Instance.Airdrop_Goods_Get_Req (delegate(Packet p) {
			Airdrop_Goods_Get_Res res = p.data as Airdrop_Goods_Get_Res;
			if (res.errorCode == 10000) {
				PutInStaffRewardItem item = new PutInStaffRewardItem (res.partsId, res.goodsNum, res.goodsType);
				// Both icons are hidden first so only the one matching the item's atlas stays
				// visible.
				IconPart.gameObject.SetActive (false);
				IconCommon.gameObject.SetActive (false);
				if (item.Atlas == PutInStaffAtlas.Common) {
					IconCommon.gameObject.SetActive (true);
					IconCommon.spriteName = item.Icon;
					NumLabel.text = item.Num.ToString ();
					NameLabe.text = item.NameText;
				} else {
					IconPart.gameObject.SetActive (true);
					// Part icons go through UIAtlasData rather than a fixed atlas. Their level
					// background uses level 2 only for goods type 7.
					UIAtlasData.Instance.AssemBleAtlas (IconPart, item.Icon);
					NumLabel.text = item.Num.ToString ();
					NameLabe.text = item.NameText;
					if(res.goodsType == 7){
						UIUtil.SetChildSpriteInSafe(IconPart.transform, "Sprite_Level", PartsData.GetItemBGName(2));
					}else{
						UIUtil.SetChildSpriteInSafe(IconPart.transform, "Sprite_Level", PartsData.GetItemBGName(1));
					}
				}
			}
		});
	}
	
	public override void Show (System.Object o)
	{
		// base.Show receives null whatever was passed; the data comes from the server request
		// instead.
		base.Show (null);
		updateData ();
	}
}
