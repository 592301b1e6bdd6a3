/*
 * Shows the upgrade page for one tactic passed in as a GUITactics.ItemInfo: effect rows for the
 * current and next level, costs in gold, diamonds and time, and a red notice when the tactics
 * center is too low. UpdateDate reads the current and next-level DicTactics by id and level, fills
 * a LevelInfo and stores it as the listener parameter of DoBtn and FinishBtn. OnClick reads that
 * LevelInfo back to start a normal upgrade, a diamond top-up or an instant finish through
 * TacticsData.SetUpgradeTactics. Show registers Refresh for TacticsUpgradeRefresh, Hide
 * unregisters it, and Refresh re-reads the tactic's level before redrawing.
 */
using UnityEngine;
using rennotia;

public class GUITacticsUpdate : GUIWindow
{
	public UILabel  lableBuildingName;
	public UILabel  lableTacticsUpdate;
	public UILabel  lableNeedGold;
	public UILabel  lableNeedDia;
	public UILabel  lableNeedTime;
	public Transform  RootEffect;
	public GameObject PrefabIcon;
	public UISprite spriteBuildingIcon;
	
	/// <summary>
	/// Looked up by child name in Start. UpdateDate writes to it, so Start must run before the
	/// first UpdateDate.
	/// </summary>
	private UILabel	Label_TacDesc;
	/// <summary>
	/// The last ItemInfo drawn. Refresh uses it to re-read the tactic's level, and it stays null
	/// until UpdateDate receives an ItemInfo.
	/// </summary>
	private GUITactics.ItemInfo tmpItemInfo;
	
	/// <summary>
	/// Cost data for the current level, stored on the buttons by UpdateDate and read back in
	/// OnClick.
	/// </summary>
	class LevelInfo{
		public int id;
		public int level;
		public int consumeGold;
		public int consumeStone;
		public int consumeIron;
		public int consumeTime;
		public int getExp;
		
	}

	private bool IsValid {
		get {
			return true;
		}
	}

	void Start ()
	{
		Label_TacDesc = transform.Find("Label_TacDesc").GetComponent<UILabel>();
		
		base.Start ();
	}
	
	/// <summary>
	/// Registration and removal use the same Refresh delegate, so Hide removes what Show added.
	/// </summary>
	private void RegisterNotify(bool register)
	{
		if (register){
			ObserverManager.Instance.Register(ObserverManager.EType.TacticsUpgradeRefresh,Refresh);		
		}else{
            ObserverManager.Instance.UnRegister(ObserverManager.EType.TacticsUpgradeRefresh, Refresh);
        }
    }
	
	/// <summary>
	/// Maps the stored ID to its TacticsData type, copies that entry's current level into
	/// tmpItemInfo and redraws. If that entry's config is null, nothing is redrawn.
	/// </summary>
	private void Refresh(object o)
	{
        if (!isShow)
            return;
		
		//由于Tactics_updated是在主服务器更新过来的 当数据堆积过多时 反馈会很迟钝 这里我们主动刷新界面 直接从TacticsData则 
		if(tmpItemInfo != null)
		{
			TacticsData.ETacticsType type = GameDataManager.Instance.tacticsData.ConvertTacticsID2Type(tmpItemInfo.id);
			DicTactics updateDic = GameDataManager.Instance.tacticsData.GetTacticsDataByType(type).dic;
			if( updateDic != null && isShow)
			{
				tmpItemInfo.lv = updateDic.tacticsLevel;
				UpdateDate(tmpItemInfo);
			}
		}
	}
	
	protected override void OnClick (GameObject go)
	{
		Debug.Log (name + " : OnClick " + go.name);
		// The LevelInfo is present only after UpdateDate has reached its cost branch, which
		// requires a next level, no center construction and no running upgrade timer.
		if(go.name == "DoBtn"){
			UIEventListener listener = UIEventListener.Get(go);
			if(listener.parameter != null){
				
				LevelInfo info = (LevelInfo)listener.parameter;
				Debug.Log("DoBtn id : " + info.id);
				Debug.Log("levelInfo.consumeGold : " + info.consumeGold + " roleGold : " + GameDataManager.Instance.playerData.playerRoleWealth.roleGold);
				
				//如果未达到升级所需战术中心最低等级,则不能升级;
				if(IsLowCenterErrTips(info.level, true))
				{
					return;
				}
				//普通升级
				if(info.consumeGold > GameDataManager.Instance.playerData.playerRoleWealth.roleGold){
					GUIUseDiamond.ResourceInfo rsinfo = new GUIUseDiamond.ResourceInfo();
					rsinfo.absentGold = info.consumeGold - (int)GameDataManager.Instance.playerData.playerRoleWealth.roleGold;
					rsinfo.absentIron = 0;
					rsinfo.absentStone = 0;
					rsinfo.absentOil = 0;
					rsinfo.callback = delegate(GUIUseDiamond.BuyState buyState) {
						if(buyState == GUIUseDiamond.BuyState.Close) {
							GUIManager.Instance.HideWindow<GUIUseDiamond>();
						}
						else if(buyState == GUIUseDiamond.BuyState.OK) {
							// The target level is one above the LevelInfo's current level.
							TacticsData.Instance.SetUpgradeTactics(info.id,1,info.level+1);
							GUIManager.Instance.HideWindow<GUIUseDiamond>();
							OnClose();
						}
						else if(buyState == GUIUseDiamond.BuyState.Fail) {
							GUIManager.Instance.HideWindow<GUIUseDiamond>();
						}
					};
					GUIManager.Instance.ShowWindowAsync<GUIUseDiamond>(rsinfo, null);
				}else{
					
					TacticsData.Instance.SetUpgradeTactics(info.id,1,info.level+1);
					OnClose();
				}
			}
		}
		if(go.name == "FinishBtn"){
			UIEventListener listener = UIEventListener.Get(go);
			if(listener.parameter != null){
				
				LevelInfo info = (LevelInfo)listener.parameter;
				Debug.Log("DoBtn id : " + info.id);
				
				//如果未达到升级所需战术中心最低等级,则不能升级;
				if(IsLowCenterErrTips(info.level, true))
				{
					return;
				}
				
				// Uses the same GetConsumeDiamond call on time and gold that UpdateDate shows in
				// lableNeedDia.
				int consumeDia = GameDataManager.Instance.playerData.GetConsumeDiamond(info.consumeTime, info.consumeGold);
				
				string _title = LocalConfigManager.Instance.GetScriptWordByID(80000145,"立即升级");
				string _context = LocalConfigManager.Instance.GetScriptWordByID(80000073,"是否花费")+ string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000933, "钻石立即完成。"), consumeDia);
				int cost =consumeDia;
				// Unlike DoBtn, this callback hides only the confirm dialog and leaves this page
				// open, so the TacticsUpgradeRefresh event redraws it.
				System.Action callBack = delegate{
					TacticsData.Instance.SetUpgradeTactics(info.id,5,info.level+1);
					GUIManager.Instance.HideWindow<GUIConfirm>();
				};
				GUIConfirm.Confirm(_title,_context,callBack,null,cost,LocalConfigManager.Instance.GetScriptWordByID(80000074,"确定"),GUIConfirm.moneyType.None);
			}
		}else if("BtnBack".Equals(go.name)){
			//返回操作
			BuildingControl bc = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
			GUIManager.Instance.ShowWindowAsync<GUITactics>(bc);
			this.Hide();
		}else if("CloseBtn".Equals(go.name)){
			// Hides the list window, not this page.
			GUIManager.Instance.HideWindow<GUITactics>();
		}
		base.OnClick (go);
	}

	/// <summary>
	/// A null data returns without showing anything. Registration is skipped when isShow is already
	/// set, so repeated Show calls do not add Refresh twice.
	/// </summary>
	public override void Show (object data)//GUITactics.ItemInfo
	{
		if(!IsValid)
			return;
		if(data == null)
			return;
		if(!isShow)
		{
            RegisterNotify(true);
        }
		base.Show(data);
		UpdateDate(data);

	}
	
	public override void Hide ()
	{
		if(!IsValid)
			return;
		RegisterNotify(false);
		base.Hide ();
	}
	
	/// <summary>
	/// data[0] must be a GUITactics.ItemInfo; with anything else, only the cleared RootEffect and
	/// the base call remain.
	/// </summary>
	public override void UpdateDate (params object[] data)//GUITactics.ItemInfo
	{
		if(!IsValid)
			return;
		LevelInfo info = new LevelInfo();
		
		int roleGold;
		int roleIron;
		int roleStone;
		if(GameDataManager.Instance!=null)
		{
			roleGold=(int)GameDataManager.Instance.playerData.playerRoleWealth.roleGold;
			roleIron=(int)GameDataManager.Instance.playerData.playerRoleWealth.roleIron;
			roleStone=(int)GameDataManager.Instance.playerData.playerRoleWealth.roleStone;
		}
		else
		{
			// These fallback amounts only feed the colour test on the gold cost.
			roleGold=10000;
			roleIron=10000;
			roleStone=10000;
		}
		
		// Effect rows are destroyed on every call before being recreated.
		HelpUtil.ClearChild(RootEffect);
		if(data[0] is GUITactics.ItemInfo){
			RootEffect.gameObject.SetActive(true);
			
			GUITactics.ItemInfo tmpdata = (GUITactics.ItemInfo)data[0];
			tmpItemInfo = tmpdata;
			
			DicTactics nowTactics = LocalConfigManager.Instance.getDicTactics((int)tmpdata.id,tmpdata.lv);
			// This is null at max level, and every next-level difference below then becomes 0.
			DicTactics nextTactics = LocalConfigManager.Instance.getDicTactics((int)tmpdata.id,(int)(tmpdata.lv+1));
			// This return, like the max-level return further down, skips base.UpdateDate.
			if(nowTactics == null )
				return;
				
			info.id  = nowTactics.tacticsID;
			info.level = nowTactics.tacticsLevel;
			info.consumeGold = nowTactics.tacticsConsumeGold;
			// Only gold, time and exp come from config; stone and iron are set to -1.
			info.consumeStone = -1;
			info.consumeIron = -1;
			info.consumeTime = nowTactics.tacticsConsumeTime;
			info.getExp = nowTactics.getExp;

			UIAtlasData.Instance.AssemBleAtlas(spriteBuildingIcon,nowTactics.tacticsIcon+"");					
			
			lableBuildingName.text = LocalConfigManager.Instance.GetScriptWordByID(80000193,"战术升级");
			Label_TacDesc.text = LocalConfigManager.Instance.GetWordByID(nowTactics.tacticsDesc);

			// For effect 109, the two values pick a battle unit, and its health and attack damage
			// appear as rows 101 and 102, with next-level gains. Other effects show value1, and
			// value2 too if a second ID is set, each with its gain. For example, 12.5 rising to 15
			// shows "12.5[00ff00]+2.5".
			if(nowTactics.tacticsEffectID1 > 0)
			{
				if(nowTactics.tacticsEffectID1 == 109)
				{
					DicBattleUnit current_bu = LocalConfigManager.Instance.GetDicBattleUnitByID((int)nowTactics.tacticsEffectValue2, (int)nowTactics.tacticsEffectValue1);
					if(nextTactics != null)
					{
					    DicBattleUnit next_bu = LocalConfigManager.Instance.GetDicBattleUnitByID((int)nextTactics.tacticsEffectValue2, (int)nextTactics.tacticsEffectValue1);
				     	CreateEffectPrefab(101, current_bu.health, (next_bu.health-current_bu.health) );
					    CreateEffectPrefab(102, current_bu.attackDamage, (next_bu.attackDamage-current_bu.attackDamage));
					}
					else
					{
						CreateEffectPrefab(101, current_bu.health, 0);
					    CreateEffectPrefab(102, current_bu.attackDamage, 0);
					}	
				}
				else
				{
					float currentValue = nowTactics.tacticsEffectValue1;
					float addValue = (nextTactics == null ) ? 0 : (nextTactics.tacticsEffectValue1 - nowTactics.tacticsEffectValue1);
					CreateEffectPrefab(nowTactics.tacticsEffectID1, currentValue, addValue);
					if(nowTactics.tacticsEffectID2 > 0 )
					{
						// The second value and its gain are truncated to int, so 3.7 rising to 5.2
						// shows 3 and +2.
						currentValue = (int)nowTactics.tacticsEffectValue2;
						addValue = (nextTactics == null ) ? 0 : ((int)nextTactics.tacticsEffectValue2 - (int)nowTactics.tacticsEffectValue2);
						CreateEffectPrefab(nowTactics.tacticsEffectID2, currentValue, addValue);
					}
				}	
			}
			
			if(nextTactics != null)
			{
				// The experience row passes 0 as its value, so only the gain shows; getExp 40
				// gives "[00ff00]+40". The row is omitted at max level.
				CreateEffectPrefab(211, 0, nowTactics.getExp);
			}

			RootEffect.GetComponent<UIGrid>().repositionNow = true;

			
			
			// At max level the cost rows and the limit label are hidden and the buttons get no new
			// parameter.
			if(nextTactics == null)
			{
				lableTacticsUpdate.text = nowTactics.tacticsLevel + LocalConfigManager.Instance.GetScriptWordByID(80000685,"级(满级)");
				lableNeedGold.transform.parent.gameObject.SetActive(false);
				lableNeedDia.transform.parent.gameObject.SetActive(false);
				
				
				UIUtil.ActiveChildInSafe(this.transform,"Label_Limit",false);
				
				return;
			}
			// In Chinese the level comes before the unit word; in other languages the word comes
			// first.
			if(GameDefines.GameLanguage == ELanguage.Cn)
			{
				lableTacticsUpdate.text = nowTactics.tacticsLevel + LocalConfigManager.Instance.GetScriptWordByID(80000044,"级") + "->" + nextTactics.tacticsLevel +  LocalConfigManager.Instance.GetScriptWordByID(80000044,"级");
			}
			else
			{
				lableTacticsUpdate.text = LocalConfigManager.Instance.GetScriptWordByID(80000044,"级") + nowTactics.tacticsLevel + "->" + LocalConfigManager.Instance.GetScriptWordByID(80000044,"级")+ nextTactics.tacticsLevel;
			}
			// Costs and button data are set only when the center is not under construction and no
			// upgrade timer exists; otherwise the cost rows are hidden.
			bool isUpgrading = BuildingData.Instance.IsunderConstructing(BuildingData.EBuildingFunctionType.TacticsCenter);
			if( !isUpgrading && TacticsData.Instance.tacticsUpgradeData.upgradeTimer == null)
			{
				lableNeedGold.transform.parent.gameObject.SetActive( info.consumeGold < 0 ? false:true );
				lableNeedDia.transform.parent.gameObject.SetActive(true);
				
				// Green when gold covers the cost, red otherwise. For example, 3000 gold against a
				// cost of 5000 gives "[FF0000]5000".
				lableNeedGold.text = ((int)roleGold - info.consumeGold>= 0 ? "[00FF00]":"[FF0000]") + info.consumeGold;
				lableNeedDia.text =("" + GameDataManager.Instance.playerData.GetConsumeDiamond(info.consumeTime, info.consumeGold)) ;
				lableNeedTime.text = HelpUtil.GetTimeFormatInSeconds(info.consumeTime);
				
				bool isLowCenter = IsLowCenterErrTips(info.level, false);
				int centerlv = TacticsData.Instance.GetLevelUpDegree(info.level);
								
				// Passing true includes inactive children, so hidden buttons get the LevelInfo
				// too.
				BoxCollider[] boxColliders = this.transform.GetComponentsInChildren<BoxCollider>(true);
				if(boxColliders != null)
				{
					for(int i = 0; i < boxColliders.Length; i ++ )
					{
						if(boxColliders[i].name == "DoBtn" || boxColliders[i].name == "FinishBtn")
						{
							UIEventListener listener = UIEventListener.Get(boxColliders[i].gameObject);
							listener.parameter = info;
						}
					}
				}
				
				 //如果已经进入提示  否则   
				if (isLowCenter) 
				{
					UIUtil.ActiveChildInSafe(this.transform,"Label_Limit",true);
						
					if(GameDefines.GameLanguage == ELanguage.Cn)
					{
						string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
						string levelCenterString = string.Format(_strLevel, "");
						
						UIUtil.SetChildTextInSafe(this.transform,"Label_Limit",LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + centerlv + levelCenterString);
					}
					else
					{
						string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
						string levelCenterString = string.Format(_strLevel, centerlv);
						
						UIUtil.SetChildTextInSafe(this.transform,"Label_Limit",LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + levelCenterString);
					}
					
				}
				else
				{
					UIUtil.ActiveChildInSafe(this.transform,"Label_Limit",false);
					
				}
			}else{
				lableNeedGold.transform.parent.gameObject.SetActive(false);
				lableNeedDia.transform.parent.gameObject.SetActive(false);
				
				UIUtil.ActiveChildInSafe(this.transform,"Label_Limit",false);
			
			}
		}
		
		base.UpdateDate(data);
	}
	
	
	/// <summary>
	/// Non-positive gains give an empty string. The integer form floors, so 2.9 gives "+2", and the
	/// float form keeps one decimal.
	/// </summary>
	private string GetExtraAddString(float addValue, bool isFloatType = false)
	{
		if(addValue>0)
		{
			if(isFloatType)
			{
				return "[00ff00]+"+addValue.ToString("F1");
			}
			else
			{
				return "[00ff00]+"+Mathf.FloorToInt(addValue);
			}
		}
		else
		{
			return "";
		}
	}
	
	/// <summary>
	/// The base value is shown only when positive. The gain uses the one-decimal form when its
	/// fractional part is positive; for example, 2.5 gives "+2.5", while 3.0 gives "+3".
	/// </summary>
	GameObject CreateEffectPrefab(int effectId, float value, float extraVal)
	{		
		GameObject obj = NGUITools.AddChild(RootEffect.gameObject, PrefabIcon);
		UIUtil.SetChildSpriteInSafe(obj.transform,"Sprite", GetEffectIcon(effectId));		
		string value_string = (value>0?""+value:"") + GetExtraAddString(extraVal, extraVal - (int)extraVal > 0);
		
		UIUtil.SetChildTextInSafe(obj.transform,"Label",value_string);
		UIUtil.SetChildTextInSafe(obj.transform,"name",GetEffectName(effectId));
		return obj;
	}
	
	/*
	101 生命
102 攻击
103 攻击
104 攻击
105 持续时间
106 作用范围
107 持续时间
*/
	string GetEffectIcon(int effectID){
		if(effectID == 101){
			return "Icon_shengming1";
		}else if(effectID == 102
				 || effectID == 103
				 || effectID == 104
				 || effectID == 116){
			return "Icon_shanghai";
		}else if(effectID == 105
				 || effectID == 107
				 || effectID == 111
				 || effectID == 112){
			return "Icon_shijian";
		}else if(effectID == 106){
			return "Icon_fanwei";
		}else if(effectID == 109){
			return "Icon_nengli";
		}else if(effectID == 110){
			return "Effect_zhiliaoliang";
		}else if(effectID == 211){
			return "Icon_EXP";
		}
		return "";
	}
	
	/// <summary>
	/// Groups the IDs exactly like GetEffectIcon, with unknown IDs giving an empty string.
	/// </summary>
	string GetEffectName(int effectID){
		if(effectID == 101){
			return LocalConfigManager.Instance.GetScriptWordByID(80000030,"生命");
		}else if(effectID == 102
				 || effectID == 103
				 || effectID == 104
				 || effectID == 116){
			return LocalConfigManager.Instance.GetScriptWordByID(80000013,"伤害");
		}else if(effectID == 105
				 || effectID == 107
				 || effectID == 111
				 || effectID == 112){
			return LocalConfigManager.Instance.GetScriptWordByID(80000194,"持续时间");
		}else if(effectID == 106){
			return LocalConfigManager.Instance.GetScriptWordByID(80000195,"作用范围");
		}else if(effectID == 109){
			return LocalConfigManager.Instance.GetScriptWordByID(80000196,"能力");
		}else if(effectID == 110){
			return LocalConfigManager.Instance.GetScriptWordByID(80000197,"治疗量");
		}else if(effectID == 211){
			return LocalConfigManager.Instance.GetScriptWordByID(80000110,"经验");
		}
		return "";
	}
	
	
	/*
	 * 获取战术中心等级
	 * @param currentTacLevel 需要升级战术的当前等级
	 */
	private bool IsLowCenterErrTips(int currentTacLevel, bool showErrtip = false)
	{
		int centerlv = TacticsData.Instance.GetLevelUpDegree(currentTacLevel);
		
		int currentLevel = 0; //战术中心当前等级
		
		BuildingData.SingleBuildingData singleCenter = BuildingData.Instance.GetSingleBuildingData(BuildingData.EBuildingFunctionType.TacticsCenter);
		if(singleCenter != null) {
			currentLevel = singleCenter.buildingLevel;
		}

		if (centerlv > currentLevel) {
			if (showErrtip) {
				if(GameDefines.GameLanguage == ELanguage.Cn)
				{
					string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
					string levelCenterString = string.Format(_strLevel, "");
					GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + centerlv + levelCenterString);
				}
				else
				{
					string _strLevel = LocalConfigManager.Instance.GetScriptWordByID(80000192,"级{0}战术中心");
					string levelCenterString = string.Format(_strLevel, centerlv);
					GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000946,"[FF0000]需要") + levelCenterString);
				}
			}
			return true;
		}
		
		return false;		
	}
	
}
