/*
 * Shows the detail panel for the depot item the player selected and runs its use flow. UpdateData
 * picks a layout from the interfaces the item implements and wires the buy and use buttons. Each
 * use path (confirm dialog, key check, quantity picker or resource capacity check) ends in
 * ShowReward. ShowReward sends the use request and, on success, lowers the item count, shows the
 * gains by item category, refreshes the parent GUIDepot and hides the panel once the count reaches
 * zero. _currentItem is set by UpdateData and read by ShowReward, so UpdateData must run first;
 * the component expects a GUIDepot on its parent transform.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class GUIDepotItemDesc : MonoBehaviour
{
	public GUIDepotItem GUICurrentItem;		// 物品icon
	public UILabel GUICurrentItemName;		//物品名称
	//对应的不同道具描述
	public GUIDepotItemEquipDesc GUIEquipDesc;
	public GUIDepotItemPropDesc GUIPropDesc;
	public GUIDepotReward GUIReward;
	public UIEventListener BtnOk;			// 使用按钮
	public UIEventListener BtnBuy;			// 钥匙获取途径
	public GUIUseContrl UIConfirmUse;
	public GameObject Effect;

	private BaseDepotItem _currentItem;
	/// <summary>
	/// Item type ids whose rewards are shown as queued pop-up tips rather than in the reward
	/// window; ShowReward tests an item's TypeId against this list.
	/// </summary>
	private List<int> _popRewardList;
	/// <summary>
	/// Buffer reused by showResult; it is cleared on each call, so it only ever holds the latest
	/// reward set.
	/// </summary>
	private List<GUIGetRewardAnimation.dataprefab> rewardList;

	/// <summary>
	/// Keeps the panel empty until UpdateData is given an item.
	/// </summary>
	void Awake() {
		Hide();
	}

	/// <summary>
	/// Fills both lists at construction so they exist before Awake or any use request.
	/// </summary>
	public GUIDepotItemDesc() {
		_popRewardList = new List<int>() {
			(int)DepotData.ItemType.Gold, 
			(int)DepotData.ItemType.Oil, 
			(int)DepotData.ItemType.Stone,
			(int)DepotData.ItemType.Iron,
			(int)DepotData.ItemType.Diamond,
			(int)DepotData.ItemType.Rank,
			(int)DepotData.ItemType.UpgradeStarMat,
		};
		rewardList = new List<GUIGetRewardAnimation.dataprefab>();
	}

	/// <summary>
	/// Stores the item for ShowReward, then resets every section to hidden so nothing from the
	/// previous item stays visible before the matching branch turns its parts back on.
	/// </summary>
	public void UpdateData(BaseDepotItem item) {
		_currentItem = item;
			GUICurrentItem.gameObject.SetActive(true);
			GUICurrentItemName.gameObject.SetActive(true);
			GUIEquipDesc.gameObject.SetActive(false);
			GUIPropDesc.gameObject.SetActive(false);
			BtnOk.gameObject.SetActive(false);
			BtnBuy.gameObject.SetActive(false);
			// Attribute items show the equipment stat block; the stats are read through a
			// DepotItemEquip cast.
			if(item is IDepotUseDescAtrr)
			{
				GUICurrentItem.Initialize(item);
				GUICurrentItemName.text = item.DepotName ;
				GUIEquipDesc.gameObject.SetActive(true);
				GUIEquipDesc.AddAttack.text = (item as DepotItemEquip).AddAttack.ToString();
				GUIEquipDesc.AddFrontArmor.text = (item as DepotItemEquip).AddFrontArmor.ToString();
				GUIEquipDesc.AddHealth.text = (item as DepotItemEquip).AddHealth.ToString();
				GUIEquipDesc.AddSideArmor.text = (item as DepotItemEquip).AddSideArmor.ToString();
			}
			else if(item is IDepotUseDescString)
			{
				GUICurrentItem.Initialize(item);
				GUICurrentItemName.text = item.DepotName ;
				GUIPropDesc.gameObject.SetActive(true);
				GUIPropDesc.DepotDesc.text = (item as IDepotUseDescString).Desc;
				// The buy button shows only for key-opened items; its handler is assigned in every
				// case but can only be clicked while visible.
				BtnBuy.gameObject.SetActive(item is IDepotEntryToGetBoxKey ? true : false);
				BtnBuy.onClick = (o)=>{
					// Builds a key item with count 0 from NeedKey just to open the window listing
					// where that key drops.
					BaseDepotItem Key = DepotData.FactoryCreate((item as IDepotEntryToGetBoxKey).NeedKey,0);
					GUIManager.Instance.ShowWindowAsync<GUIUnitPaperDropRoute>(new GUIUnitPaperDropRoute.ItemDropData(Key));
				};
				BtnOk.gameObject.SetActive(item is IUseDepotItemProp ? true : false);
				// Checks run in this order, so an item matching several interfaces takes the first
				// match: buffer, then key box, then group use, then resource, otherwise a plain
				// use of one.
				BtnOk.onClick = (o)=>{
					if(item is IDepotBuffer)
					{
						string title = LocalConfigManager.Instance.GetScriptWordByID(80000520,"使用");
						string desc = LocalConfigManager.Instance.GetScriptWordByID(80001232,"是否使用") + item.DepotName + "[-]," + LocalConfigManager.Instance.GetScriptWordByID(80001233,"使用后") + (item as IDepotUseDescString).Desc;
						GUIConfirm.Confirm(title,desc,()=>{
							ShowReward();
						},null);
					}
					else if(item is IDepotEntryToGetBoxKey)
					{
						GUIDepot depot = transform.parent.GetComponent<GUIDepot>();
						// The key counts as owned when the parent depot's owned list has an entry
						// whose ItemId equals NeedKey; otherwise the player is sent to the key's
						// drop route instead of using the item.
						if(depot._playerOwnList.Find(u=>u.depot.ItemId == (item as IDepotEntryToGetBoxKey).NeedKey) != null)
						{
							ShowReward();
						}
						else
						{
							BaseDepotItem Key = DepotData.FactoryCreate((item as IDepotEntryToGetBoxKey).NeedKey,0);
							GUIManager.Instance.ShowWindowAsync<GUIUnitPaperDropRoute>(new GUIUnitPaperDropRoute.ItemDropData(Key));
						}
					}
					else if(item is IDepotGroupUse && (item as IDepotGroupUse).CanBeUseByNum)
					{
						// Lets the player pick a count first; resource items still pass that count
						// through the storage-capacity check.
						UIConfirmUse.Confirm(item,(num)=>{
							if(item is IDepotResource)
							{
								ConfirmOutResNum(item,num);
							}else{
								ShowReward(num);
							}
						});
					}
					else if(item is IDepotResource)
					{
						ConfirmOutResNum(item);
					}
					else
					{
						ShowReward();
					}

				};
			}
			else
			{
				// Items matching neither description interface leave the panel blank, the same as
				// Hide apart from the effect object.
				GUICurrentItem.gameObject.SetActive(false);
				GUICurrentItemName.gameObject.SetActive(false);
				GUIEquipDesc.gameObject.SetActive(false);
				GUIPropDesc.gameObject.SetActive(false);
				BtnOk.gameObject.SetActive(false);
				BtnBuy.gameObject.SetActive(false);
			}
						
	}

	/// <summary>
	/// Converts the item count into an amount for each resource interface the item implements and
	/// asks PlayerData whether adding it would pass storage. Once one resource would overflow,
	/// later resource checks are skipped and the player must confirm; the cancel callback does
	/// nothing. ShowReward always receives the item count num, and _num is used only for the
	/// storage check.
	/// </summary>
	private void ConfirmOutResNum(BaseDepotItem item, int num = 1)
	{
		int _num = num;
		bool isRunOutStorage = false;
		if(item is IDepotResourceGold && !isRunOutStorage)
		{
			_num = (item as IDepotResourceGold).SelectGold(num);
			isRunOutStorage = PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Gold, _num);
		}
		if(item is IDepotResourceIron && !isRunOutStorage)
		{
			_num = (item as IDepotResourceIron).SelectIron(num);
			isRunOutStorage = PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Iron, _num);
		}
		if(item is IDepotResourceOil && !isRunOutStorage)
		{
			_num = (item as IDepotResourceOil).SelectOil(num);
			isRunOutStorage = PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Oil, _num);
		}
		if(item is IDepotResourceStone && !isRunOutStorage)
		{
			_num = (item as IDepotResourceStone).SelectStone(num);
			isRunOutStorage = PlayerData.Instance.IsRunoutOffStorage(PlayerData.EResourceType.Stone, _num);
		}
		if(isRunOutStorage)
		{
			string title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
			string desc  = LocalConfigManager.Instance.GetScriptWordByID(80000519,"使用礼包后会超过资源上限!");
			string gook = LocalConfigManager.Instance.GetScriptWordByID(80000198,"继续");
			GUIConfirm.Confirm(title, desc, ()=>{
				ShowReward(num);
			},
			()=>{
			},0,gook);
		}
		else
		{
			ShowReward(num);
		}
	}

	/// <summary>
	/// Stops every child particle system before playing them all, so an effect that is still
	/// running restarts from its start.
	/// </summary>
	private void PlayEffect()
	{
		if(Effect == null)
		{
			return;
		}
		Effect.SetActive(true);

		var particles = Effect.GetComponentsInChildren<ParticleSystem>();
		foreach (var particle in particles)
		{
			particle.Stop();
		}
		foreach (var particle in particles)
		{
			particle.Play();
		}
	}
	// 使用包，请求服务端
	private void ShowReward(int num = 1) {
		string place = LocalConfigManager.Instance.GetScriptWordByID(80001416, "仓库道具礼包");
		GUIRadar.Instance.Show();
		NetSender.Instance.Item_Use_Request(_currentItem.ItemId, num, p=>{
			rennotia.Item_Use_Res res = (rennotia.Item_Use_Res)p.data;
			if(res.errorCode == 10000){
				PlayEffect();
				// Lowers the local count by the amount used; the parent refresh and the zero check
				// below rely on this new value.
				_currentItem.Num -= num;
				if(_currentItem is IDepotNoShowReward)
				{
					// Of the items with no reward display, only the Strength type shows a tip:
					// ValueInfo times num, e.g. 10 × 3 gives 30.
					if(_currentItem.TypeId == (int)DepotData.ItemType.Strength)
						GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001045,"恭喜玩家行动力增加{0}！"),(_currentItem.ValueInfo*num)), UIUtil.Color32Define.Green);
				}
				else if(_currentItem is IDepotBuffer)
				{
					// Buff items change server-side state, so the buff list, player role and
					// unlock data are requested again instead of showing rewards.
					NetSender.Instance.Battle_Buff_List(null);
					NetSender.Instance.SendPlayerRoleReq(null);
					ArmyData.Instance.SetUnlockListNeedDataFromServer();
				}
				else if(_popRewardList.FindIndex(u=>u == _currentItem.TypeId) != -1)
				{
					List<BaseDepotItem> itemlist;
					// Gold, Oil, Iron, Diamond, UpgradeStarMat and Rank items build their gains
					// with the resource builder; Stone, the only other type in _popRewardList,
					// uses the resource-bag builder.
					if(_currentItem.TypeId == (int)DepotData.ItemType.Gold
					   ||_currentItem.TypeId == (int)DepotData.ItemType.Oil
					   ||_currentItem.TypeId == (int)DepotData.ItemType.Iron
					   ||_currentItem.TypeId == (int)DepotData.ItemType.Diamond
					   ||_currentItem.TypeId == (int)DepotData.ItemType.UpgradeStarMat
					   ||_currentItem.TypeId == (int)DepotData.ItemType.Rank)
					{
						itemlist = GetBaseDepotItemListWithResource(res);
					}
					else
					{
						itemlist = GetBaseDepotItemListWithResourceBag(res);
					}
					foreach(BaseDepotItem _item in itemlist)
					{
						PopUpTipManager.PopItem popItem = new PopUpTipManager.PopItem()
						{
							lifeTime = 2.0f,
							Atlas = _item.Atlas,
							UnlockIcon = _item.Icon,
							LogoIcon = _item is IDepotPartsShow ? "Icon_suipian":string.Empty,
							UnlockName = _item.DepotName + " X" + _item.Num,
						};
						
						PopUpTipManager.Instance.QuenePopTip(popItem);
						// Reports each gained item with its Num in the slot that matches its type
						// and 0 in the others, tagged with the localized place name.
						ThirdSDKManager.Instance.DoCountPlayerResource(
							_item.TypeId == (int)DepotData.ItemType.Gold?_item.Num:0,
							_item.TypeId == (int)DepotData.ItemType.Oil?_item.Num:0,
							_item.TypeId == (int)DepotData.ItemType.Iron?_item.Num:0,
							_item.TypeId == (int)DepotData.ItemType.Diamond?_item.Num:0,
							_item.TypeId == (int)DepotData.ItemType.UpgradeStarMat?_item.Num:0,place);
						if(_item.TypeId == (int)DepotData.ItemType.Rank)
						{
							ThirdSDKManager.Instance.AnalystRoleItem(false,CopyData.EDropType.feat.ToString(),_item.DepotName,_item.Num, place);
							NetSender.Instance.SendPlayerRoleReq(null);
						}
					}
				}
				else if( _currentItem.TypeId == (int)DepotData.ItemType.Box)
				{//如果是宝箱bag 做道具合并处理
					// Merges entries that share an itemId into the first one and removes the later
					// copy, stepping i back to stay on the next item. Example: A×2, B×1, A×3
					// becomes A×5, B×1. This changes res.item in place.
					for(int i=0; i < res.item.Count; i++)
					{
						rennotia.Item item = res.item[i];
						for(int j=0; j<i; j++)
						{
							rennotia.Item item1 = res.item[j];
							if(item.itemId == item1.itemId)
							{
								item1.num += item.num;
								res.item.RemoveAt(i);
								i--;
								break;
							}
						}
					}
					List<BaseDepotItem> itemlist = GetBaseDepotItemList(res);
					showResult(itemlist);
				}
				else
				{
					List<BaseDepotItem> itemlist = GetBaseDepotItemList(res);
					showResult(itemlist);
				}
				// Refreshes the parent depot with the changed item in every success case, then
				// hides this panel once the item is used up.
				transform.parent.GetComponent<GUIDepot>().UpdateAndShow(_currentItem);
				if(_currentItem.Num == 0)
				{
					Hide();
				}
			}
			GUIRadar.Instance.Hide();
		});
		ThirdSDKManager.Instance.AnalystRoleItem(true, _currentItem.ItemId.ToString(),GUICurrentItemName.text ,num,place);
	}

	/// <summary>
	/// Turns each gained item into a reward-window entry, marking parts items, and opens the reward
	/// animation with the shared rewardList.
	/// </summary>
	private void showResult(List<BaseDepotItem> list)
	{
		rewardList.Clear();
		foreach(BaseDepotItem _item in list)
		{
			rewardList.Add(addAllReward(_item.Num, _item.DepotName, _item.Icon, _item is IDepotPartsShow ? true:false, _item.ItemId));
		}

		GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(rewardList);	
	}

	private GUIGetRewardAnimation.dataprefab addAllReward(int num, string name, string iconName, bool isparts, int iid = 0)
	{
		return new GUIGetRewardAnimation.dataprefab{
			dataType = GUIGetRewardAnimation.ItemType.depot,
			dataNum = num,
			iconName = iconName,
			dataName = name,
			ispart = isparts,
			dataId = iid,
		};
	}
	
	/// <summary>
	/// Builds a depot item for each returned entry by looking up its dictionary typeId; isUse picks
	/// the usable variant for parts, drawings and props. Resource types have no case here and fall
	/// into the prop branch.
	/// </summary>
	private List<BaseDepotItem> GetBaseDepotItemList(rennotia.Item_Use_Res res) {
		var itemList = res.item;
		List<BaseDepotItem> list = new List<BaseDepotItem>();
		foreach (var item in itemList) {
			var itemNum = item.num;
			rennotia.DicItem dicItem = LocalConfigManager.Instance.GetDicItem(item.itemId);
			BaseDepotItem ItemAdd;
			switch ((DepotData.ItemType)dicItem.typeId) {
			case DepotData.ItemType.Equipment:
				ItemAdd = new DepotItemEquip(item.itemId, item.num);
				break;
			case DepotData.ItemType.EquipmentPart:
				ItemAdd = new DepotItemEquipPart(item.itemId, item.num);
				break;
			case DepotData.ItemType.UnitParts:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlanePartsCanBeUse(item.itemId,itemNum);
				}
				else
				{
					ItemAdd = new DepotItemPlaneParts(item.itemId,item.num);
				}
				break;
			case DepotData.ItemType.DesignDrawing:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlaneCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemPlane(item.itemId,item.num);
				}
				break;
			default:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPropCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemProp(item.itemId,item.num);
				}
				break;
			}
			list.Add(ItemAdd);
		}
		return list;
	}

	/// <summary>
	/// Same mapping as GetBaseDepotItemList, except that Gold, Stone, Oil, Iron, Diamond and Rank
	/// become DepotItemResource; UpgradeStarMat still falls into the prop branch.
	/// </summary>
	private List<BaseDepotItem> GetBaseDepotItemListWithResource(rennotia.Item_Use_Res res) {
		var itemList = res.item;
		List<BaseDepotItem> list = new List<BaseDepotItem>();
		foreach (var item in itemList) {
			var itemNum = item.num;
			rennotia.DicItem dicItem = LocalConfigManager.Instance.GetDicItem(item.itemId);
			BaseDepotItem ItemAdd;
			switch ((DepotData.ItemType)dicItem.typeId) {
			case DepotData.ItemType.Equipment:
				ItemAdd = new DepotItemEquip(item.itemId, item.num);
				break;
			case DepotData.ItemType.EquipmentPart:
				ItemAdd = new DepotItemEquipPart(item.itemId, item.num);
				break;
			case DepotData.ItemType.UnitParts:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlanePartsCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemPlaneParts(item.itemId,item.num);
				}
				break;
			case DepotData.ItemType.DesignDrawing:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlaneCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemPlane(item.itemId,item.num);
				}
				break;
			case DepotData.ItemType.Gold:
			case DepotData.ItemType.Stone:
			case DepotData.ItemType.Oil:
			case DepotData.ItemType.Iron:
			case DepotData.ItemType.Diamond:
			case DepotData.ItemType.Rank:
				ItemAdd = new DepotItemResource(item.itemId, item.num);
				break;
			default:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPropCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemProp(item.itemId,item.num);
				}
				break;
			}
			list.Add(ItemAdd);
		}
		return list;
	}

	/// <summary>
	/// Same mapping again, but the six resource types become DepotItemResourceBag; ShowReward uses
	/// it for Stone items.
	/// </summary>
	private List<BaseDepotItem> GetBaseDepotItemListWithResourceBag(rennotia.Item_Use_Res res) {
		var itemList = res.item;
		List<BaseDepotItem> list = new List<BaseDepotItem>();
		foreach (var item in itemList) {
			var itemNum = item.num;
			rennotia.DicItem dicItem = LocalConfigManager.Instance.GetDicItem(item.itemId);
			BaseDepotItem ItemAdd;
			switch ((DepotData.ItemType)dicItem.typeId) {
			case DepotData.ItemType.Equipment:
				ItemAdd = new DepotItemEquip(item.itemId, item.num);
				break;
			case DepotData.ItemType.EquipmentPart:
				ItemAdd = new DepotItemEquipPart(item.itemId, item.num);
				break;
			case DepotData.ItemType.UnitParts:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlanePartsCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemPlaneParts(item.itemId,item.num);
				}
				break;
			case DepotData.ItemType.DesignDrawing:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPlaneCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemPlane(item.itemId,item.num);
				}
				break;
			case DepotData.ItemType.Gold:
			case DepotData.ItemType.Stone:
			case DepotData.ItemType.Oil:
			case DepotData.ItemType.Iron:
			case DepotData.ItemType.Diamond:
			case DepotData.ItemType.Rank:
				ItemAdd = new DepotItemResourceBag(item.itemId, item.num);
				break;
			default:
				if(dicItem.isUse)
				{
					ItemAdd = new DepotItemPropCanBeUse(item.itemId,item.num);
				}
				else
				{
					ItemAdd = new DepotItemProp(item.itemId,item.num);
				}
				break;
			}
			list.Add(ItemAdd);
		}
		return list;
	}

	/// <summary>
	/// Hides every section and, if one is assigned, the effect object; called from Awake and after
	/// the last unit of an item is used.
	/// </summary>
	private void Hide() {

			GUICurrentItem.gameObject.SetActive(false);
			GUICurrentItemName.gameObject.SetActive(false);
			GUIEquipDesc.gameObject.SetActive(false);
			GUIPropDesc.gameObject.SetActive(false);
			BtnOk.gameObject.SetActive(false);
			BtnBuy.gameObject.SetActive(false);

		if(Effect != null)
		{
			Effect.SetActive(false);
		}
	}
}
