/*
 * Shows the floating tip above one mine or zone building on the mine map, and handles unlocking
 * that building with gold. Initialize finds the child panels and hides them. The owner then calls
 * SetData for a mine building or SetZoneData for a zone building. Each hides the state panels and
 * shows either the unlock panel with its gold cost or the one panel that matches the building,
 * storing that panel in currTransUp. LateUpdate then tracks the building's Build_UI child each
 * frame and projects offset world positions into UI space. Clicking the unlock sprite asks for
 * confirmation, may pass through the diamond purchase window, sends the unlock request and, on
 * success, updates the building data and notifies UnlockResourceIsland listeners.
 */
using UnityEngine;
using System.Collections.Generic;

public class MineBuildingTips : MonoBehaviour {
	public enum EType{
		NPC,
		Enemy,
		Self
	}

	private Transform transUp;
	private Transform transEnemyUp;
	private Transform transBottom;
	private Transform tranZone;
	private Transform tranSelf;
	private Transform transtips;
	//up下的子对象ResicPopItem
	private Transform currTransUp;
	private Transform currTransBottom;
	public MineBuildingControl building;
	public ZoneBuildingControl zbuilding;
	private Transform tranunlock;
	public UISprite unlock;
	/// <summary>
	/// Set to true by SetZoneData and not cleared anywhere in this class. It makes unlockClick,
	/// UnlockMine and LateUpdate use zbuilding instead of building.
	/// </summary>
	private bool isZoneBuilding;
	
	static Dictionary<string,int> type1ToSpriteName = new Dictionary<string, int>{{"building_cz",2},
		{"building_zz",2},{"building__jj_sq",2},{"building_xz",2},
		{"building_dx",1},{"building_cu",1},{"gangkuang",1}};

	static Dictionary<string,int>type4ReShourceToSpriteName = new Dictionary<string, int>{{"building_cz",2},
		{"building_zz",2},{"building__jj_sq",2},{"building_xz",2}};

	static Dictionary<string,int>type1ReShourceToSpriteName = new Dictionary<string,int>{{"building_ys",1},
		{"building_cu",1},{"gangkuang",1}};
	

	/// <summary>
	/// Must run before SetData, SetZoneData or LateUpdate touch the panel fields, because all of
	/// them dereference the transforms found here by exact child name. The unlock sprite's onClick
	/// is assigned, not appended to, so any earlier handler on that listener is replaced.
	/// </summary>
	public void Initialize() {
		transUp=transform.FindChild("TransUp");
		transEnemyUp=transform.FindChild("TransEnemyUp");
		transBottom=transform.FindChild("TransBottom");
		transtips=transform.FindChild("Transtips");
		tranunlock=transform.FindChild("Unlock");
		tranZone = transform.FindChild("TransZone");
		tranSelf = transform.FindChild("TranSelf");
		transUp.gameObject.SetActive(false);
		transEnemyUp.gameObject.SetActive(false);
		transBottom.gameObject.SetActive(false);
		tranZone.gameObject.SetActive(false);
		tranSelf.gameObject.SetActive(false);

		unlock.GetComponent<UIEventListener>().onClick = unlockClick;

		// Paired with the UnRegister in OnDestroy.
		ObserverManager.Instance.Register(ObserverManager.EType.MineBuildingClick,MineBuildingClick);
	}

	/// <summary>
	/// The cost is read from the unlock config for the current building's resMineID, which is the
	/// zone or the mine one depending on isZoneBuilding. goldShort is computed when the dialog
	/// opens. For example, a cost of 500 with 300 gold held gives 200, so confirming goes to the
	/// diamond window. absentGold is recomputed inside the callback from the gold held at that
	/// moment.
	/// </summary>
	void unlockClick(GameObject go){
		int goldneed=LocalConfigManager.Instance.GetDicUnlockResourceMine(isZoneBuilding?zbuilding.data.Zone_Info_Mes.resMineID:building.data.mMineInfo.resMineID).unlockConsumeGold;
		int goldShort=goldneed-PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Gold);
		GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000260,"解锁资源岛"),string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000261,"您确定要花费{0}黄金解锁资源岛吗？"),goldneed),
		                   ()=>{
			if(goldShort > 0){
				var info = new GUIUseDiamond.ResourceInfo();
				info.absentGold = goldneed - PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Gold);
				// UnlockMine runs only when the purchase reports OK; any other state does nothing
				// here.
				info.callback = delegate(GUIUseDiamond.BuyState state) {
					if (state == GUIUseDiamond.BuyState.OK) {
						UnlockMine(goldneed);
						GUIManager.Instance.HideWindow<GUIUseDiamond>();
					}
				};
				GUIManager.Instance.ShowWindowAsync<GUIUseDiamond>(info);
			}else{
				UnlockMine(goldneed);
			}
		}
		,null,goldneed,null,GUIConfirm.moneyType.Gold);
	}

	/// <summary>
	/// GUIRadar is shown until the reply arrives and is hidden for every reply. State changes only
	/// when errorCode equals 10000. The zone request sends resMineID, while the mine request sends
	/// resMineInstanceID. On success the zone branch hides the unlock panel itself and asks
	/// ResourceMineData to refresh from the server. The mine branch instead reruns SetData, which
	/// hides the unlock panel and shows the panel for the mine's current state.
	/// </summary>
	void UnlockMine(int goldneed){
		if(isZoneBuilding){
			GUIRadar.Instance.Show();
			NetSender.Instance.Zone_unlock_refresh_req(zbuilding.data.Zone_Info_Mes.resMineID,(Packet p)=>{
				rennotia.Zone_Unlock_Refresh_Res resp=(rennotia.Zone_Unlock_Refresh_Res)p.data;
				GUIRadar.Instance.Hide();
				if(resp.errorCode==10000){
					tranunlock.gameObject.SetActive(false);
					zbuilding.data.Zone_Info_Mes.isUnlock=true;
					// The spent gold is reported as a negative amount, with a label made of the
					// localized text followed by the mine id.
					ThirdSDKManager.Instance.DoCountPlayerResource(-goldneed,0,0,0, 0,LocalConfigManager.Instance.GetScriptWordByID(80001397,"解锁掠夺岛")+zbuilding.data.Zone_Info_Mes.resMineID);
					ObserverManager.Instance.Notify(ObserverManager.EType.UnlockResourceIsland,zbuilding.data.Zone_Info_Mes.resMineID);
					ResourceMineData.Instance.UpdateMineDataFromServer();
				}
			});
		}else{
			GUIRadar.Instance.Show();
			NetSender.Instance.Mine_unlock_refresh_req(building.data.mMineInfo.resMineInstanceID,(Packet p)=>{
				rennotia.Mine_Unlock_Refresh_Res resp=(rennotia.Mine_Unlock_Refresh_Res)p.data;
				GUIRadar.Instance.Hide();
				if(resp.errorCode==10000){
					building.data.mMineInfo.isUnlock=true;
					ThirdSDKManager.Instance.DoCountPlayerResource(-goldneed,0,0,0, 0,LocalConfigManager.Instance.GetScriptWordByID(80000260,"解锁资源岛")+building.data.resMineID);
					ObserverManager.Instance.Notify(ObserverManager.EType.UnlockResourceIsland,building.data.resMineID);
					SetData(building);
				}
			});
		}
	}

	/// <summary>
	/// Only a null payload has an effect: it hides the tips panel. Any other payload is ignored.
	/// </summary>
	void MineBuildingClick(object[] obj) {
		if (obj == null) {
			transtips.gameObject.SetActive(false);
			return;
		}
	}

	/// <summary>
	/// When ObserverManager.Instance is null there is nothing to unregister from, so the method
	/// returns.
	/// </summary>
	void OnDestroy() {
		if (ObserverManager.Instance == null) {
			return;
		}
		ObserverManager.Instance.UnRegister(ObserverManager.EType.MineBuildingClick,MineBuildingClick);
	}

	/// <summary>
	/// Also serves as the refresh after a mine unlock succeeds. A locked building shows only the
	/// unlock panel, labelled with the configured gold cost, and returns before the state switch,
	/// so currTransUp keeps its earlier value. For an unlocked building, mineState is cast to
	/// EMineBuildingState and selects one of three panels. Any other state leaves every state panel
	/// hidden.
	/// </summary>
	public void SetData(MineBuildingControl building) {
		transUp.gameObject.SetActive(false);
		transEnemyUp.gameObject.SetActive(false);
		transBottom.gameObject.SetActive(false);
		tranunlock.gameObject.SetActive(false);
		tranSelf.gameObject.SetActive(false);
		this.building = building;
		if(!building.data.mMineInfo.isUnlock){
			tranunlock.gameObject.SetActive(true);
			tranunlock.FindChild("name").GetComponent<UILabel>().text=string.Format("{0}",LocalConfigManager.Instance.GetDicUnlockResourceMine(building.data.mMineInfo.resMineID).unlockConsumeGold);
			return;
		}

		ResourceMineData.EMineBuildingState state = (ResourceMineData.EMineBuildingState)building.data.mMineInfo.mineState;
		switch (state) {
		case ResourceMineData.EMineBuildingState.EnemyContend:
			UpdateEnemyData(building);
			break;
		case ResourceMineData.EMineBuildingState.NPCContend:
			UpdateNPCData(building);
			break;
		case ResourceMineData.EMineBuildingState.SelfContend:
			UpdateSelfData(building);
			break;
		}
	}

	/// <summary>
	/// Unlike SetData, this handles a missing unlock config entry: the label shows a localized
	/// fallback word instead of a cost. An unlocked zone always gets the tranZone panel.
	/// </summary>
	public void SetZoneData(ZoneBuildingControl zbuilding) {
		isZoneBuilding=true;
		transUp.gameObject.SetActive(false);
		transEnemyUp.gameObject.SetActive(false);
		transBottom.gameObject.SetActive(false);
		tranunlock.gameObject.SetActive(false);
		tranSelf.gameObject.SetActive(false);
		this.zbuilding = zbuilding;
		if(!zbuilding.data.Zone_Info_Mes.isUnlock){
			tranunlock.gameObject.SetActive(true);
			rennotia.DicUnlockResourceMine DicUnlockResourceMine=LocalConfigManager.Instance.GetDicUnlockResourceMine(zbuilding.data.Zone_Info_Mes.resMineID);
			tranunlock.FindChild("name").
				GetComponent<UILabel>().text=string.Format("{0}",DicUnlockResourceMine==null?LocalConfigManager.Instance.GetScriptWordByID(80001195,"无数据"):DicUnlockResourceMine.unlockConsumeGold+string.Empty);
			return;
		}
		UpdateZoneData(zbuilding);
	}

	//自由征用
	private void UpdateZoneData(ZoneBuildingControl building) {
		// GetComponentsInChildren without includeInactive returns labels on active objects only,
		// so panels hidden just before are skipped. Labels are matched by name. Here "level" shows
		// the other player's otherGeneralDegree, and rewardCount only has its color reset.
		tranZone.gameObject.SetActive(true);
		currTransUp=tranZone;
		foreach (var label in GetComponentsInChildren<UILabel>()) {
			switch (label.name) {
			case "level":
				label.color=Color.white;
				label.text = building.data.Zone_Info_Mes.otherGeneralDegree+string.Empty;
				break;
			case "name":
				label.color=Color.red;
				label.text = building.data.Zone_Info_Mes.otherRoleName;
				break;
			case "rewardCount":
				label.color=Color.white;
				break;
			default:break;
			}
		}

		UISprite iconBg = currTransUp.FindChild("Resource").GetComponent<UISprite>();
		//这里黄金的地块名字是一样的, 所以不需要通过各自配置找了, 通过type来直接设置
		UIAtlasData.Instance.AssemBleAtlas(iconBg,"ziyuadaohong1");
		
		// The resource icon slot shows the other player's avatar sprite, not a resource icon.
		UISprite icon = currTransUp.FindChild("Resource/resicon").GetComponent<UISprite>();
		UIAtlasData.Instance.AssemBleAtlas (icon,building.data.Zone_Info_Mes.otherAvatar);
	}
	
	//NPC状态
	private void UpdateNPCData(MineBuildingControl building) {
		// Unlike the other panels, the name label is the first UILabel found under transUp, so
		// hierarchy order decides which label receives the NPC name. The level comes from
		// mineBuildingLevel.
		transUp.gameObject.SetActive(true);
		currTransUp = transUp;
		UILabel name = transUp.GetComponentInChildren<UILabel>();
		name.color = Color.red;
		name.text = building.data.NPCContendName;
        int level = building.data.mMineInfo.mineBuildingLevel;
		UILabel lel = transUp.FindChild("Resource/level").GetComponent<UILabel>();
		lel.text = level+string.Empty;

		UISprite iconBg = transUp.FindChild("Resource").GetComponent<UISprite>();
		UIAtlasData.Instance.AssemBleAtlas(iconBg,"ziyuadaohong1");

		UISprite icon = transUp.FindChild("Resource/resicon").GetComponent<UISprite>();
		// GetResName returns a localized word that is used directly as the sprite name, so those
		// words have to match sprite names in the atlas.
		UIAtlasData.Instance.AssemBleAtlas (icon,GetResName(building.data.dicMineBuilding.produceResType));
	}

	//玩家被抢褶的状态
	private void UpdateEnemyData(MineBuildingControl building) {
		// The "level" label first receives otherGeneralDegree in the loop. Resource/level under
		// this panel is then overwritten with mineBuildingLevel, so inside transEnemyUp the
		// building level is what remains.
		transEnemyUp.gameObject.SetActive(true);
		currTransUp = transEnemyUp;
		foreach (var label in GetComponentsInChildren<UILabel>()) {
			switch (label.name) {
			case "level":
				label.color=Color.white;
				label.text = building.data.mMineInfo.otherGeneralDegree+string.Empty;
				break;
			case "name":
				label.color=Color.red;
				label.text = building.data.mMineInfo.otherRoleName;
				break;
			case "rewardCount":
				label.color=Color.white;
				break;
			default:break;
			}
		}
        int lv =building.data.mMineInfo.mineBuildingLevel;
		UILabel lel = currTransUp.FindChild("Resource/level").GetComponent<UILabel>();
		lel.text = lv+string.Empty;

		UISprite iconBg = currTransUp.FindChild("Resource").GetComponent<UISprite>();
		//这里黄金的地块名字是一样的, 所以不需要通过各自配置找了, 通过type来直接设置
		UIAtlasData.Instance.AssemBleAtlas(iconBg,"ziyuadaohong1");

		UISprite icon = currTransUp.FindChild("Resource/resicon").GetComponent<UISprite>();
		UIAtlasData.Instance.AssemBleAtlas (icon,GetResName(building.data.dicMineBuilding.produceResType));
	}

	/// <summary>
	/// Same layout as the enemy panel, but the name is the local player's role name in green and
	/// the background uses another sprite. Resource/level again ends up showing mineBuildingLevel.
	/// </summary>
	private void UpdateSelfData(MineBuildingControl building) {
		tranSelf.gameObject.SetActive(true);
		currTransUp = tranSelf;
		foreach (var label in GetComponentsInChildren<UILabel>()) {
			switch (label.name) {
			case "level":
				label.color=Color.white;
				label.text = building.data.mMineInfo.otherGeneralDegree+string.Empty;
				break;
			case "name":
				label.color=Color.green;
				label.text = (string)PlayerData.Instance.playerRoleBase.name;
				break;
			case "rewardCount":
				label.color=Color.white;
				break;
			default:break;
			}
		}
        int _level = building.data.mMineInfo.mineBuildingLevel;
		UILabel lel = currTransUp.FindChild("Resource/level").GetComponent<UILabel>();
		lel.text = _level+string.Empty;

		UISprite iconBg = currTransUp.FindChild("Resource").GetComponent<UISprite>();
		//这里黄金的地块名字是一样的, 所以不需要通过各自配置找了, 通过type来直接设置
		UIAtlasData.Instance.AssemBleAtlas(iconBg,"ziyuadaolv1");

		UISprite icon = currTransUp.FindChild("Resource/resicon").GetComponent<UISprite>();
		UIAtlasData.Instance.AssemBleAtlas (icon,GetResName(building.data.dicMineBuilding.produceResType));
	}
	
	/// <summary>
	/// Maps produceResType 1 to 4 to localized words that serve as icon sprite names. Any other
	/// value, for example 5, returns an empty string.
	/// </summary>
	string GetResName(int type){
		string iconName = string.Empty;
		switch (type) {
		case 1:
			iconName =  LocalConfigManager.Instance.GetScriptWordByID(80000220,"资源金币");
			break;
		case 2:
			iconName =  LocalConfigManager.Instance.GetScriptWordByID(80000223,"资源石块");
			break;
		case 3:
			iconName =  LocalConfigManager.Instance.GetScriptWordByID(80000222,"资源石油");
			break;
		case 4:
			iconName =  LocalConfigManager.Instance.GetScriptWordByID(80000221,"资源钢材");
			break;
		default:break;
		}
		return iconName;
	}

	/// <summary>
	/// LateUpdate runs after every Update in the frame. Each panel is placed at the Build_UI world
	/// position plus a z offset before projection: +60 for the top panel, -20 for the bottom,
	/// -60+16 = -44 for the tips, and +30 for the unlock panel. SetData or SetZoneData must already
	/// have assigned the matching building.
	/// </summary>
	void LateUpdate() {
		Vector3 v3=isZoneBuilding?zbuilding.transform.FindChild("Build_UI").position:
						building.transform.FindChild("Build_UI").position;
		if (currTransUp != null) {
			currTransUp.transform.position = HelpUtil.WorldPositon2UIPosition(v3 + new Vector3(0, 0, 60));
		}
		if (currTransBottom != null) {
			currTransBottom.transform.position = HelpUtil.WorldPositon2UIPosition(
				v3 + new Vector3(0, 0, -20));
		}
		if(transtips!=null){
			transtips.transform.position = HelpUtil.WorldPositon2UIPosition(
			v3 + new Vector3(0, 0, -60+16));
		}
		if(tranunlock!=null){
			tranunlock.transform.position = HelpUtil.WorldPositon2UIPosition(
				v3 + new Vector3(0, 0, 30));
		}
	}
}
