/*
 * Builds a sorted, scrollable list of tactics for the player's camp and sends each click either to
 * the upgrade window or to an error tip. Show registers Refresh for two tactics events and fills
 * the grid, and Hide unregisters them. Refresh and UpdateDate rebuild the whole grid through
 * CreateTableContext. Each row stores an ItemInfo as its UIEventListener parameter, and OnClick
 * reads it back to check whether the required tactics center level has been reached.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using BRAVIREN;

public class GUITactics : GUIWindow
{

	//id,lv,isOpen(建筑等级够）,name,image,needGold,needTime,buildingLevel
	public class ItemInfo{
		public int id;
		public int lv;
		public bool isOpen;
		public string name;
		public string spriteName;
		public int needGold;
		public int needTime;
		public int buildingLevel;
		public DicTactics data;//战术配置数据 方便使用
	
	}
	public UILabel lableName;
	public GameObject tabPrefab;
	public GameObject itemPrefab;

	BuildingControl building;

	/// <summary>
	/// Hide and UpdateDate do nothing unless both prefabs are assigned.
	/// </summary>
	private bool IsValid {
		get {
			if(tabPrefab == null || itemPrefab == null){
				return false;
			}
			return true;
		}
	}
	
	protected override void OnClick (GameObject go)
	{
		Debug.Log (name + " : OnClick " + go.name);
		// Rows are recognised by the name CreateTableContext gives them, and their ItemInfo is
		// read from the listener parameter set there.
		if(go.name == "Item"){
			UIEventListener listener = UIEventListener.Get(go);
			if(listener.parameter != null){
				ItemInfo info = (ItemInfo)listener.parameter;
				if(!info.isOpen){
					string tips = "";
					// The Chinese text puts the level number before the formatted phrase and
					// leaves {0} empty, while other languages put the level into {0}.
					if(GameDefines.GameLanguage == ELanguage.Cn)
					{
						string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
						string levelCenterString = string.Format(_strLevel, "");
						tips = LocalConfigManager.Instance.GetScriptWordByID(80000147,"需要") + info.buildingLevel + levelCenterString;
					}
				    else
				    {
						string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
						string levelCenterString = string.Format(_strLevel, info.buildingLevel);
						tips = LocalConfigManager.Instance.GetScriptWordByID(80000147,"需要") + levelCenterString;
				    }
					// At level 20 or above, the lock message is replaced by a max-level notice.
					if(info.lv >= 20)
					{
						tips = LocalConfigManager.Instance.GetScriptWordByID(80000152,"已经满级");
					}

					GUITips.ShowError(tips);
					return;
				}
				// The upgrade window gets the ItemInfo and a RootGUI link back to this window.
				// This window is only deactivated, not hidden, so its observer registrations stay,
				// but Refresh skips rebuilding while it is inactive.
				GUIManager.Instance.ShowWindowAsync<GUITacticsUpdate>(info,(GUITacticsUpdate gui)=>{
					gui.RootGUI = this;
				});
				this.gameObject.SetActive(false);
			}
		}else if("BtnBack".Equals(go.name)){
			this.Hide();
		}
		base.OnClick (go);
	}
	
	public override void Show (object data)
	{
		// The base gets null while data is kept as the building, so data must be a
		// BuildingControl: it is cast directly and its buildingData is read at once.
		base.Show(null);
		building = data as BuildingControl;
		BuildingControl bc = (BuildingControl)data;
		// Both events call the same Refresh.
		SoundManager.Instance.PlayClickBuildingSound(bc.buildingData.buildingFunctionType);		ObserverManager.Instance.Register(ObserverManager.EType.TacticsUpgradeRefresh,Refresh);
		ObserverManager.Instance.Register(ObserverManager.EType.TacticsListRefresh,Refresh);
		Transform trans = this.transform.Find("TabPrefab");
		GameObject tab = null;
		if(tab == null){
			tab = new GameObject("TabPrefab");
			tab.transform.parent = this.transform;
			tab.transform.localPosition = Vector3.zero;
			tab.transform.localScale = Vector3.one;
			tab.layer = this.gameObject.layer;
		}else{
			tab = trans.gameObject;
			for(int i = 0; i < tab.transform.childCount; i ++ ){
				NGUITools.Destroy(tab.transform.GetChild(i).gameObject);
				i--;
			}
		}
		CreateTableContext ();
		lableName.text = LocalConfigManager.Instance.GetScriptWordByID(80000193,"战术升级");
		AddEventListener();
	}
	
	public override void Hide ()
	{
		if(!IsValid){
			return;
		}
		ObserverManager.Instance.UnRegister(ObserverManager.EType.TacticsUpgradeRefresh,Refresh);
		ObserverManager.Instance.UnRegister(ObserverManager.EType.TacticsListRefresh,Refresh);
		base.Hide ();
	}
	
	public override void UpdateDate (params object[] args)
	{
		if(!IsValid){
			return;
		}
		CreateTableContext ();
		base.UpdateDate ();
	}

	/// <summary>
	/// Destroys the grid's rows and rebuilds them. The player's own tactics come at their current
	/// level from listPlayerAllTactics, with no camp check. Every other tactic of the player's camp
	/// is added at its level-1 entry, except three fixed tacticsName values.
	/// </summary>
	void CreateTableContext(){
		UIGrid grid = GetComponentInChildren<UIGrid>();
		Transform tran = grid.transform;
		GameObject tabParent = grid.gameObject;
		if(grid != null){
			for(int i = 0; i < tran.childCount; i ++ ){//匹配grid下的prefab
				NGUITools.Destroy(grid.transform.GetChild(i).gameObject);
				i--;
			}	

			if(GameDataManager.Instance != null && GameDataManager.Instance.tacticsData != null){
				// Keyed by tacticsID, so each tactic appears once. A level-1 config entry is only
				// added when the player's list has no entry for that ID.
				Dictionary<int, DicTactics> dicPlayerTactic = new Dictionary<int, DicTactics>();
				TacticsData tacticsData = GameDataManager.Instance.tacticsData;
				for(int i=0;i<tacticsData.listPlayerAllTactics.Count;++i)
				{
					dicPlayerTactic[tacticsData.listPlayerAllTactics[i].dic.tacticsID] = LocalConfigManager.Instance.getDicTactics(tacticsData.listPlayerAllTactics[i].dic.tacticsID,tacticsData.listPlayerAllTactics[i].dic.tacticsLevel);
				}

				LocalProtoConfigCompile<DicTactics> allTactics = LocalConfigManager.Instance.AllDicTactics;
				List<DicTactics> listTactics = new List<DicTactics>();			
				for(int i=0;i<allTactics.Count;++i)
				{
					if(allTactics[i].campID != (int)GameDataManager.Instance.playerData.playerRoleBase.campId)
						continue;

					if(dicPlayerTactic.ContainsKey(allTactics[i].tacticsID))
						continue;

					if(allTactics[i].tacticsName == 14100010||allTactics[i].tacticsName == 14100011||allTactics[i].tacticsName == 14100012)
						continue;
					if(allTactics[i].tacticsLevel == 1)
					{
						dicPlayerTactic[allTactics[i].tacticsID] = allTactics[i];
					}					
				}

				listTactics.AddRange(dicPlayerTactic.Values);
				// Sorted by required center level, then by ID. For example, (level 3, id 7) comes
				// before (level 3, id 9), and both come after any level-2 tactic.
				listTactics.Sort(CompareTactics);

				foreach(DicTactics dic	in	listTactics){
					int id = dic.tacticsID;
					ItemInfo info = new ItemInfo();
					info.id = id;
					info.lv = dic.tacticsLevel;
					info.isOpen = false;
					info.buildingLevel = dic.requrieTacticsCenterLevel;
					info.spriteName = "" + dic.tacticsIcon;
					info.name = LocalConfigManager.Instance.GetWordByID(dic.tacticsName);
					info.needGold = dic.tacticsConsumeGold;
					info.needTime = dic.tacticsConsumeTime;			
					info.data = dic;//方便使用
					// Compares against the building stored by Show, so Show must have run first.
					if(dic.requrieTacticsCenterLevel <= building.buildingData.buildingLevel){
						info.isOpen = true;
					}
					bool isUpgrading = TacticsData.Instance.IsUpgrading(id);
					GameObject item = NGUITools.AddChild(tabParent,itemPrefab);
					item.name = "Item";
					BRAVIREN.ItemTacticsUpgrade itemUpdate = item.GetComponent<BRAVIREN.ItemTacticsUpgrade>();
					itemUpdate.SetData(dic);
					itemUpdate.UpdateUI();
					itemUpdate.SetLocked(!info.isOpen);
					// The remaining time is passed only for an open row that is upgrading;
					// otherwise it is 0.
					itemUpdate.SetUpgrading(isUpgrading, (info.isOpen && isUpgrading) ? tacticsData.tacticsUpgradeData.leftTime : 0);
	
					UIEventListener listener = UIEventListener.Get(item);
					listener.onClick = OnClick;
					listener.parameter = info;
				}
			}
			// Marks the grid for repositioning and resets the scroll view and panel so the new
			// rows are laid out.
			grid.repositionNow = true;
			tran.GetComponentInParent<UIScrollView>().ResetPosition();
			tran.GetComponentInParent<UIPanel>().Refresh();
		}
	}

	/// <summary>
	/// Observer and child-return callback. It rebuilds only while the GameObject is active, so
	/// events that arrive while the upgrade window has this one deactivated are picked up later
	/// through OnBackFromChild.
	/// </summary>
	public void Refresh(params object[] data){
		if(this.gameObject.activeSelf){
			UpdateDate(true);
		}
	}

	//比较战术开放等级和战术ID
	private int CompareTactics(DicTactics tactics1, DicTactics tactics2)
	{
		if (tactics1.requrieTacticsCenterLevel != tactics2.requrieTacticsCenterLevel){
            return tactics1.requrieTacticsCenterLevel - tactics2.requrieTacticsCenterLevel;
		}else{
			return tactics1.tacticsID - tactics2.tacticsID;
		}
	}
	
	/// <summary>
	/// Runs on return from a child window and rebuilds the list, so levels changed there are shown.
	/// </summary>
	public override void OnBackFromChild ()
	{
		base.OnBackFromChild ();
		Refresh();
	}
}
