/*
 * Builds a scrolling list of suggestion entries on a battle-failure window, each offering a route
 * back to the base to strengthen units. Show clones a hidden template child once per entry type,
 * fills its title, text, icon and button through GenerateItem, lays out the grid, and wires the
 * close controls to run the caller's callback before hiding. Pressing an entry's button records
 * the entry type in BaseData, hides the window and switches the game to the base state. Hide
 * destroys the cloned entries, so the next Show starts from an empty grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIBattleFailedTips : GUIWindow {

	/// <summary>
	/// Template entry, deactivated in Awake; GenerateItem clones it and activates only the clones,
	/// so the template itself stays hidden.
	/// </summary>
	UnityEngine.Transform itemPrefab;
	UIScrollView scrollView;
	UIGrid grid;
	/// <summary>
	/// When true, Awake shows the window directly instead of calling base.Awake, and Show skips
	/// base.Show.
	/// </summary>
	bool debug = false;

	static Dictionary<string,int> bez;

	/// <summary>
	/// Caches the template, scroll view and grid before base.Awake or Show run, because Show clones
	/// the template and lays out the grid.
	/// </summary>
	void Awake()
	{
		itemPrefab = transform.FindChild("ItemPrefab");
		itemPrefab.gameObject.SetActive(false);
		scrollView = GetComponentInChildren<UIScrollView>();
		grid = GetComponentInChildren<UIGrid>();

		if(!debug)
		{
			base.Awake();
		}
		else
		{
			Show();
		}
	}


	public override void Show (object data = null)
	{
		if(!debug)
		{
			base.Show (data);
		}

		// These three entry types are listed in this order. Reposition and ResetPosition come
		// after all clones are parented, so the layout covers every entry and the list starts at
		// its first item.
		GenerateItem(EnterBaseCallbackType.GetEliteUnit);
		GenerateItem(EnterBaseCallbackType.UnitAdvanced);
		GenerateItem(EnterBaseCallbackType.UnitLevelUp);

		grid.Reposition();
		scrollView.ResetPosition();

		// Every listener under BG_Half named BackBtn, CloseBtn or DismissOnClick gets the same
		// handler; other listeners are left unchanged.
		UIEventListener[] eventlisteners = transform.FindChild("BG_Half").GetComponentsInChildren<UIEventListener>();
		foreach(UIEventListener one in eventlisteners)
		{
			switch(one.name)
			{
			case "BackBtn":
			case "CloseBtn":
			case "DismissOnClick":
				one.onClick = (gameObj) =>{
					// data must be null or a System.Action, or this cast throws when the button is
					// clicked; the callback runs before Hide destroys the entries.
					System.Action callback = (System.Action)data;
					if(callback != null)
					{
						callback();
					}
					Hide();
				};
				break;
			}
		}
	}

	void GenerateItem(EnterBaseCallbackType type)
	{
		// The clone is reparented under the grid, and its scale and position are then reset,
		// because setting parent keeps world values; the grid sets the final positions in Show.
		UnityEngine.Object obj = Instantiate(itemPrefab);
		Transform trans = obj as Transform;
		trans.gameObject.SetActive(true);
		trans.parent = grid.transform;
		trans.localScale = Vector3.one;
		trans.localPosition = Vector3.zero;
		// Each clone must contain label_title, label_content, Btn and Icon_bg/Icon, or a lookup
		// returns null and the following GetComponent call throws.
		UILabel title = trans.FindChild("label_title").GetComponent<UILabel>();
		UILabel content = trans.FindChild("label_content").GetComponent<UILabel>();
		UIEventListener bt = trans.FindChild("Btn").GetComponent<UIEventListener>();
		UISprite icon = trans.FindChild("Icon_bg/Icon").GetComponent<UISprite>();
		// Each case sets the title from a script word ID with a literal second argument and the
		// body from a word ID. It also sets a button handler that passes the same type on, and an
		// icon that is either a fixed sprite name or the matching building's icon. Some cases
		// share body IDs or sprite names.
		switch(type)
		{
		case EnterBaseCallbackType.GetEliteUnit:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000680,"精英部队");
			content.text = LocalConfigManager.Instance.GetWordByID(21000001);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.GetEliteUnit);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,"new001");
			break;
		case EnterBaseCallbackType.UnitAdvanced:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000681,"部队进阶");
			content.text = LocalConfigManager.Instance.GetWordByID(21000002);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.UnitAdvanced);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,"new002");
			break;
		case EnterBaseCallbackType.UnitLevelUp:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000682,"部队升级");
			content.text = LocalConfigManager.Instance.GetWordByID(21000003);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.UnitLevelUp);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,"new003");
			break;
		case EnterBaseCallbackType.CarFactory:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000088,"战车工厂");
			content.text = LocalConfigManager.Instance.GetWordByID(21000002);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.CarFactory);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.CarFactory).dicBuildingType.buildingIcon);
			break;
		case EnterBaseCallbackType.Headquarters:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000089,"指挥部");
			content.text = LocalConfigManager.Instance.GetWordByID(21000003);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.Headquarters);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.Headquarters).dicBuildingType.buildingIcon);
			break;
		case EnterBaseCallbackType.MedalGrant:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000090,"授勋台");
			content.text = LocalConfigManager.Instance.GetWordByID(21000007);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.MedalGrant);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.MedalGrant).dicBuildingType.buildingIcon);
			break;
		case EnterBaseCallbackType.PartsCenter:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000143,"改装中心");
			content.text = LocalConfigManager.Instance.GetWordByID(21000005);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.PartsCenter);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,"new001");
			break;
		case EnterBaseCallbackType.SoldierCamp:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000087,"兵营");
			content.text = LocalConfigManager.Instance.GetWordByID(21000001);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.SoldierCamp);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.SoldierCamp).dicBuildingType.buildingIcon);
			break;
		case EnterBaseCallbackType.Strategic:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000144,"战略加点");
			content.text = LocalConfigManager.Instance.GetWordByID(21000008);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.Strategic);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,"new002");
			break;
		case EnterBaseCallbackType.TacticsCenter:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000085,"战术中心");
			content.text = LocalConfigManager.Instance.GetWordByID(21000004);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.TacticsCenter);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter).dicBuildingType.buildingIcon);
			break;
		case EnterBaseCallbackType.TechCenter:
			title.text = LocalConfigManager.Instance.GetScriptWordByID(80000086,"科技中心");
			content.text = LocalConfigManager.Instance.GetWordByID(21000006);
			bt.onClick = (go) =>{
				Set2MilitaryStrength(EnterBaseCallbackType.TechCenter);
			};
			UIAtlasData.Instance.AssemBleAtlas(icon,BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TechCenter).dicBuildingType.buildingIcon);
			break;
		}
	}

	/// <summary>
	/// The type is stored in BaseData before the state switch, so the value is already set when the
	/// base state starts; Hide runs first and clears the list.
	/// </summary>
	void Set2MilitaryStrength(EnterBaseCallbackType type)
	{
		BaseData.Instance.enterBaseCallbackType = type;
		Hide();
		GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base,true);
	}

	public override void Hide ()
	{
		// Destroy takes effect at the end of the frame, so childCount does not shrink during this
		// loop and every clone is visited.
		for(int i =0; i < grid.transform.childCount;i++)
		{
			Transform one = grid.transform.GetChild(i);
			Destroy(one.gameObject);
		}
		base.Hide ();
	}
}
