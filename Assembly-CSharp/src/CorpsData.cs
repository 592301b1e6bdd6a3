/*
 * Holds the client-side state of the player's corps: membership, cached config lists, techs,
 * remains, pending invites and donation records, reached through Instance, which reads it from
 * GameDataManager. Server data comes in through UpdateTechList, GetAllRemainsInfo, GetAllStageJob,
 * setHelpInfo and DealWithCorpsInvite, and several network callbacks write playerCorpsData back.
 * GetPlayerFaction, the permission checks and GetUnitCropsExtraValue then derive their answers
 * from that stored state plus LocalConfigManager lookups. Option lists and config-derived lists
 * are built lazily on first use and kept for later calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;

public class CorpsData:GameData
{
    // 玩家的军团团员数据,
    public rennotia.Faction_Member playerCorpsData;
    //军团前置信息和初阶科技信息
    public rennotia.Faction_Tips_Res playerCorpsApplyAndHelp = new rennotia.Faction_Tips_Res();

	//补给或自己军团登陆相关的信息
	public CodeStage.AntiCheat.ObscuredTypes.ObscuredInt CreateCorpsCost = 500;
	/// <summary>
	/// Filled once from config in the constructor.
	/// </summary>
	public List<rennotia.DicFactionIcon> CorpsIconList = new List<rennotia.DicFactionIcon> ();
    

    //玩家已经购买的军团的图标列表
	public List<int> HaveBuyCorpsIconList = new List<int> ();
	
	//玩家的军团捐赠记录
	public List<string> DonateRecordList = new List<string> ();

    //军团基地建筑的数据基础
    public List<rennotia.Remains_Info> HaveUnlockRemians = new List<rennotia.Remains_Info>();
    /// <summary>
    /// Every configured remains with unlocked entries first; built by GetAllRemainsInfo and read by
    /// GetUnitCropsExtraValue.
    /// </summary>
    public List<SingleRemainsdata> AllRemainsList = new List<SingleRemainsdata>();

    //军团科技的数据基础
    public List<rennotia.DicFactionTech> BaseTechList = new List<rennotia.DicFactionTech>();
    public List<rennotia.DicFactionTech> AdvanceTechList = new List<rennotia.DicFactionTech>();
    /// <summary>
    /// Wraps the server's tech list; rebuilt from scratch by UpdateTechList.
    /// </summary>
    public List<SingleCorpsTech> PlayerCorpsTechList = new List<SingleCorpsTech>();


    // 军团邀请列表
    public List<rennotia.Faction_Invite_Send> CorpsInviteList = new List<rennotia.Faction_Invite_Send>();

	private List<string> _corpsTypeList;
	/// <summary>
	/// Built on first read from three localized words in a fixed order; the setter can replace the
	/// list, and setting null makes the next read rebuild the defaults.
	/// </summary>
	public List<string> corpsTypeList
	{
		get{
			if (_corpsTypeList == null) {
				_corpsTypeList = new List<string> ();
				_corpsTypeList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000883, "无需批准"));
				_corpsTypeList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000884, "需要申请"));
				_corpsTypeList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000885, "不可加入"));
			}
			return _corpsTypeList;
		}
		set{
			_corpsTypeList = value;
		}
	}

	private List<string> _corpsCombatLimitList;
	/// <summary>
	/// Twelve entries: index 0 is the localized no-limit word and index i from 1 to 11 is the
	/// string of i times 10000, so index 3 shows 30000.
	/// </summary>
	public List<string> corpsCombatLimitList
	{
		get{
			if (_corpsCombatLimitList == null) {
				_corpsCombatLimitList = new List<string> ();
				_corpsCombatLimitList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000886,"无限制"));
				_corpsCombatLimitList.Add("10000");
				_corpsCombatLimitList.Add("20000");
				_corpsCombatLimitList.Add("30000");
				_corpsCombatLimitList.Add("40000");
				_corpsCombatLimitList.Add("50000");
				_corpsCombatLimitList.Add("60000");
				_corpsCombatLimitList.Add("70000");
				_corpsCombatLimitList.Add("80000");
				_corpsCombatLimitList.Add("90000");
				_corpsCombatLimitList.Add("100000");
				_corpsCombatLimitList.Add("110000");
			}
			return _corpsCombatLimitList;
		}
		set{
			_corpsCombatLimitList = value;
		}
	}
	
	private List<string> _corpsCampList;
	/// <summary>
	/// Four entries, the no-limit word first and then the three camps; GetCampName indexes into it.
	/// </summary>
	public List<string> corpsCampList			
	{
		get{
			if (_corpsCampList == null) {
				_corpsCampList = new List<string> ();
				_corpsCampList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000886,"无限制"));
				_corpsCampList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000887,"盟军"));
				_corpsCampList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000888,"德军"));
				_corpsCampList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000889,"苏军"));
			}
			return _corpsCampList;
		}
		set{
			_corpsCampList = value;
		}
	}

	/// <summary>
	/// Returns the camp name for a zero-based index; anything outside 0 to Count-1, such as -1 or 4
	/// with the default list, gives an empty string.
	/// </summary>
	public string GetCampName(int campId)
	{
		if((campId >= 0) && (campId < corpsCampList.Count))
		{
			return corpsCampList[campId];
		}

		return string.Empty;
	}

	private List<string> _corpsJobNameList;
	/// <summary>
	/// Defaults to five localized job names at zero-based indexes, while the CorpsJob values start
	/// at 1; GetAllStageJob replaces the contents with the corps' own stage names.
	/// </summary>
	public List<string> corpsJobNameList	//1军团长2副军团长3指挥官4军官5团员
	{
		get{
			if (_corpsJobNameList == null) {
				_corpsJobNameList = new List<string> ();
				_corpsJobNameList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000476, "军团长"));
				_corpsJobNameList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000477, "副军团长"));
				_corpsJobNameList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000478, "指挥官"));
				_corpsJobNameList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000479, "军官"));
				_corpsJobNameList.Add(LocalConfigManager.Instance.GetScriptWordByID(80000480, "团员"));
			}
			return _corpsJobNameList;
		}
		set{
			_corpsJobNameList = value;
		}
	}

	public enum CorpsJob{
		faction_president = 1,			//军团长
		faction_vice_president,			//副军团长
		faction_command,				//指挥官
		faction_officer,				//军官
		faction_member,					//普通队员
	}

    public enum CorpsTechResearch
    {
        primary = 1,			//初级研究
        inter=2,			//中级研究
        senior = 3,				//高级研究
    }

    public enum CorpsTechStage
    {
        BaseTech = 1,			//基本科技
        AdvanceTech=2,			//高级科技
    }


    /// <summary>
    /// Tech type ids read from DicFactionTech.techType; 1 shortens building upgrades, 11-13 are
    /// infantry, 14-16 artillery, 17-19 tank, and GetUnitCropsExtraValue matches on them.
    /// </summary>
    public class TechType
    {
        public const int UpgradeBuildEfficient = 1;

        public const int SoilderAttck = 11;
        public const int SoilderArmor = 12;
        public const int SoilderHealth = 13;

        public const int CannonAttck = 14;
        public const int CannonArmor = 15;
        public const int CannonHealth = 16;

        public const int TankAttck = 17;
        public const int TankArmor = 18;
        public const int TankHealth = 19;
    }


	/// <summary>
	/// Requests the corps' icon list and, on Code_OK, replaces HaveBuyCorpsIconList with the
	/// returned ids; on any other code the list stays as it was. The faction id comes from
	/// GetPlayerFaction, so the player is expected to be in a corps when this runs.
	/// </summary>
	public void SetCorpsIconPrice(){
		GUIRadar.Instance.Show ();
		
		NetSender.Instance.Faction_buy_icon (Instance.GetPlayerFaction ().factionId, delegate(Packet p) {
			
			rennotia.Faction_Buy_Icon_Res res = p.data as rennotia.Faction_Buy_Icon_Res;
			
			// Hidden before the error check, so GUIRadar goes away on both outcomes.
			GUIRadar.Instance.Hide ();
			
			if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
				
				HaveBuyCorpsIconList = res.iconId;
			}
		});
	}
	
	/// <summary>
	/// Reads the icon table once, so CorpsIconList reflects config at construction time.
	/// </summary>
	public CorpsData ()
	{
		CorpsIconList = LocalConfigManager.Instance.GetDicFactionIcon ();
	}
	
	/// <summary>
	/// Translates to corps view.
	/// </summary>
	public void TranslateToCorpView ()
	{
		// Below generalDegree 10 the player only gets a tip and no window opens.
		if (PlayerData.Instance.playerRoleDegree.generalDegree < 10) {
			GUITips.ShowMessage (LocalConfigManager.Instance.GetScriptWordByID (80001175, "指挥官达到10级可解锁！"), UIUtil.Color32Define.Green);
			return;
		}
		// In a corps, member info is refreshed first and the window opens from the callback;
		// outside one it opens at once with whatever GetPlayerFaction returns.
		if (PlayerData.Instance.roleIsInFaction) {
			GUIRadar.Instance.Show ();
			NetSender.Instance.faction_member_info (delegate(Packet p) {

				GUIRadar.Instance.Hide ();
				rennotia.Faction_Member_Info_Res res = p.data as rennotia.Faction_Member_Info_Res;
				if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
					
					Instance.playerCorpsData = res.factionMember;
					
				} 
                // Opens even when the error code is not Code_OK, passing the faction from the
                // member data already stored.
                GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(Instance.GetPlayerFaction());
			});
		} else {			
			GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(Instance.GetPlayerFaction());
		}
	}


    /// <summary>
    /// Clears before refilling, so a null or empty list leaves PlayerCorpsTechList empty rather
    /// than keeping old entries. Each call builds new SingleCorpsTech wrappers, whose config
    /// lookups start uncached.
    /// </summary>
    public void UpdateTechList(List<rennotia.Faction_Tech_List_Res.Faction_Tech> list)
    {
        PlayerCorpsTechList.Clear();
        if (list != null && list.Count > 0)
        {
            foreach (rennotia.Faction_Tech_List_Res.Faction_Tech res in list)
            {
                PlayerCorpsTechList.Add(new SingleCorpsTech(res));
            }
        }
    }

    /// <summary>
    /// GetAllRemainsInfo sets only one of the two info fields: UnlockremainsInfo when isLock is
    /// false, lockRemainsInfo when it is true.
    /// </summary>
    public class SingleRemainsdata
    {
        public bool isLock = false;
        public rennotia.Remains_Info UnlockremainsInfo;
        public rennotia.DicFactionRemains lockRemainsInfo;
    }

    /// <summary>
    /// Pairs a server tech entry with its config rows, looked up by techId and by techId plus
    /// techLevel and kept after the first read.
    /// </summary>
    public class SingleCorpsTech
    {
        public rennotia.Faction_Tech_List_Res.Faction_Tech mTechData;
        private rennotia.DicFactionTech _dicFactionTech;
        private rennotia.DicFactionTechLevel _dicFactionTechLevel;
        public SingleCorpsTech(rennotia.Faction_Tech_List_Res.Faction_Tech res)
        {
            mTechData = res;
        }

        public rennotia.DicFactionTech DicFactionTech
        {
            get
            {
                // Fetched once per wrapper; a null config result is looked up again on the next
                // read.
                if (_dicFactionTech == null)
                {
                    _dicFactionTech = LocalConfigManager.Instance.GetDicFactionTechById(mTechData.techId);
                }
                return _dicFactionTech;
            }
        }

        public rennotia.DicFactionTechLevel DicFactionTechLevel
        {
            get
            {
                // Keyed by the level held in mTechData when first read; UpdateTechList's fresh
                // wrappers are what pick up a new level.
                if (_dicFactionTechLevel == null)
                {
                    _dicFactionTechLevel = LocalConfigManager.Instance.GetdicFactionTechLevel(mTechData.techId, mTechData.techLevel);
                }
                return _dicFactionTechLevel;
            }
        }
    }

    /// <summary>
    /// Stores the data before notifying, so observers of CorpsHaveApplyOrHelp read the new tips.
    /// </summary>
    public void setHelpInfo(rennotia.Faction_Tips_Res tipsdata)
    {
        Instance.playerCorpsApplyAndHelp = tipsdata;
        ObserverManager.Instance.Notify(ObserverManager.EType.CorpsHaveApplyOrHelp);
    }

    // 军团邀请
    public void showCorpsInvite()
    {
        // Opens the confirm window only when at least one invite is pending and the player has no
        // faction; the window is opened with a null argument.
        if (CorpsInviteList.Count == 0)
        {
            return;
        }
        if (GetPlayerFaction() != null)
        {
            return;
        }
        GUIManager.Instance.ShowWindowAsync<GUIConfirmCorpsInvite>(null);
    }

    /// <summary>
    /// Returns null when either the member data or its faction is missing; callers treat null as
    /// not being in a corps.
    /// </summary>
    public rennotia.Faction GetPlayerFaction()
    {
        if (playerCorpsData != null && playerCorpsData.faction != null)
        {
            return playerCorpsData.faction;
        }
        return null;
    }

    /// <summary>
    /// Ignores an invite whose factionId is already pending. In the Base game state it asks the
    /// player at once; in any other state it queues the invite for showCorpsInvite. Invites asked
    /// at once are never added to the list, so the duplicate check covers only queued ones.
    /// </summary>
    public void DealWithCorpsInvite(rennotia.Faction_Invite_Send res)
    {
        bool repeat = false;
        foreach (rennotia.Faction_Invite_Send data in CorpsInviteList)
        {
            if (data.factionId == res.factionId)
            {
                repeat = true;
            }
        }
        if (repeat)
        {
            return;
        }

        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
        {
            // Only the OK path has a callback here; no cancel callback is assigned.
            GUIDialog.Info info = new GUIDialog.Info();
            info.title = LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示");
            info.OKString = LocalConfigManager.Instance.GetScriptWordByID(80000474, "同意");
            info.CancelString = LocalConfigManager.Instance.GetScriptWordByID(80000475, "拒绝");
            info.content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000960, "【{0}军团】邀请您加入他们的大家庭，一起并肩作战，共创辉煌！"), res.factionName);
            info.okCallBack = delegate()
            {
                NetSender.Instance.Faction_Invite_Result(res.factionId, delegate (Packet pd) {
                    rennotia.Faction_Invite_Result_Res result = pd.data as rennotia.Faction_Invite_Result_Res;
                    if (result.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000237, "成功加入军团！"), UIUtil.Color32Define.Green);
                        // On success the pending invites are dropped and member info is requested
                        // again; that second callback only hides GUIRadar.
                        CorpsInviteList.Clear();
                        GUIRadar.Instance.Show();
                        NetSender.Instance.faction_member_info(delegate (Packet ps) {
                            GUIRadar.Instance.Hide();
                        });
                    }
                });
            };
            info.type = GUIDialog.EType.OKAndCancel;
            GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
        }
        else
        {
            CorpsInviteList.Add(res);
        }
    }

	/// <summary>
	/// Runs only when the response carries a faction; it then clears corpsJobNameList, building the
	/// defaults first if never read, and refills it with stage names by ascending stage number, so
	/// stages 3, 1, 2 give names in order 1, 2, 3. The Sort reorders the response's own stage list
	/// in place.
	/// </summary>
	public void GetAllStageJob(rennotia.Faction_Member_Info_Res rdata)
	{
		if (rdata != null && rdata.factionMember != null && rdata.factionMember.faction != null) {
			corpsJobNameList.Clear ();
			rdata.factionMember.faction.stage.Sort(delegate(rennotia.Faction.Faction_Stage item1, rennotia.Faction.Faction_Stage item2) {
                return item1.stage - item2.stage;
            });
			foreach (rennotia.Faction.Faction_Stage data in rdata.factionMember.faction.stage)
			{
                corpsJobNameList.Add(data.name);
			}
		}
	}


    /// <summary>
    /// Returns the level config for the first owned tech of the given techType, or null when none
    /// matches.
    /// </summary>
    public rennotia.DicFactionTechLevel IsHaveTechEffect(int ctype)
    {
        rennotia.Faction_Tech_List_Res.Faction_Tech item = IsHaveTechByType(ctype);
        if (item != null)
        {
            return LocalConfigManager.Instance.GetdicFactionTechLevel(item.techId, item.techLevel);
        }
        return null;
    }

    /// <summary>
    /// Scans PlayerCorpsTechList in order and returns the first entry whose config techType equals
    /// ctype; later entries of the same type are not reached.
    /// </summary>
    public rennotia.Faction_Tech_List_Res.Faction_Tech IsHaveTechByType(int ctype)
    {
        foreach (SingleCorpsTech singleTech in PlayerCorpsTechList)
        {
            int curType = singleTech.DicFactionTech.techType;
            if (curType == ctype)
            {
                return singleTech.mTechData;
            }

        }
        return null;
    }

    /// <summary>
    /// Filters the tech config by its stage field and caches the result per stage; any value other
    /// than BaseTech goes to the advanced cache. A cache fills only while empty, so a stage with no
    /// configured techs is rescanned on every call.
    /// </summary>
    public List<rennotia.DicFactionTech> GetCorpsTechByType(CorpsTechStage stage)
    {
        if (stage == CorpsTechStage.BaseTech)
        {
            if (BaseTechList.Count == 0)
            {
                rennotia.DicFactionTech[] data = LocalConfigManager.Instance.GetDicFactionTech();
                foreach (rennotia.DicFactionTech item in data)
                {
                    if (item.stage == (int)stage)
                    {
                        BaseTechList.Add(item);
                    }
                }
            }
            return BaseTechList;
        }
        else
        {
            if (AdvanceTechList.Count == 0)
            {
                rennotia.DicFactionTech[] data = LocalConfigManager.Instance.GetDicFactionTech();
                foreach (rennotia.DicFactionTech item in data)
                {
                    if (item.stage == (int)stage)
                    {
                        AdvanceTechList.Add(item);
                    }
                }
            }
            return AdvanceTechList;
        }
    }


    /// <summary>
    /// Copies the unlocked list, then walks every configured remains: matched ones become unlocked
    /// entries inserted at the front, the rest locked entries appended. With config A, B, C and B,
    /// C unlocked the result is C, B, A, since each front insert pushes the previous one back.
    /// </summary>
    public void GetAllRemainsInfo(List<rennotia.Remains_Info> unlockRemians)
    {
        HaveUnlockRemians.Clear();
        // Expects a non-null list; it is read again in the inner loop below.
        foreach (rennotia.Remains_Info item in unlockRemians)
        {
            HaveUnlockRemians.Add(item);
        }
        AllRemainsList.Clear();
        rennotia.DicFactionRemains[] data = LocalConfigManager.Instance.GetDicFactionRemains();
        foreach (rennotia.DicFactionRemains item in data)
        {
            bool notfind = true;
            foreach (rennotia.Remains_Info unlock in unlockRemians)
            {
                if (item.remainsID.Equals(unlock.remainsId))
                {
                    SingleRemainsdata sigle = new SingleRemainsdata();
                    sigle.isLock = false;
                    sigle.UnlockremainsInfo = unlock;
                    AllRemainsList.Insert(0, sigle);
                    notfind = false;
                    break;
                }
            }
            if (notfind)
            {
                SingleRemainsdata sigle = new SingleRemainsdata();
                sigle.isLock = true;
                sigle.lockRemainsInfo = item;
                AllRemainsList.Add(sigle);
            }
        }
    }

    /// <summary>
    /// -1 marks the maximum level as not yet computed.
    /// </summary>
    private int MaxPartsLevel = -1;
    /// <summary>
    /// Sorts the remains level table by descending level and caches the first row's level, so
    /// levels 1, 5, 3 give 5. The table is expected to hold at least one row, and later calls
    /// return the cached value.
    /// </summary>
    public int GetRemainsPartLv()
    {
        if (MaxPartsLevel < 0)
        {
            List<rennotia.DicFactionRemainsLevel> data = LocalConfigManager.Instance.GetAllDicFactionRemainsLevel();
            data.Sort(delegate(rennotia.DicFactionRemainsLevel item1, rennotia.DicFactionRemainsLevel item2) {
                return item2.level - item1.level;
            });
            MaxPartsLevel = data[0].level;
        }
        return MaxPartsLevel;
    }


	/// <summary>
	/// True when the player has a faction; otherwise shows showTips as a tip and returns false.
	/// </summary>
	public bool isBelongToCorps(string showTips)
	{
		bool ret = false;
		if (playerCorpsData != null && playerCorpsData.faction != null) {
			ret = true;
		}
		else{
			GUITips.ShowMessage(showTips, UIUtil.Color32Define.Green);
		}
		
		return ret;
	}
	
	/// <summary>
	/// The newest record goes to index 0; once a 31st is added the entry at index 30, the oldest,
	/// is removed, keeping at most 30.
	/// </summary>
	public void AddDonateRecord(string itemStr)
	{
		DonateRecordList.Insert(0,itemStr);
		if(DonateRecordList.Count > 30)
		{
			DonateRecordList.RemoveAt(30);
		}
	}
	
	#region 军团权限
	/// <summary>
	/// Each check in this region looks up the role config by owner.factionRole and reads its flags.
	/// </summary>
	public bool isAbleToAlterCorpsIcon(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.changeFactionIcon)
		{
			isAble = true;
		}
		
		return isAble;
	}
	
	/// <summary>
	/// Needs both the apply-condition and the bulletin flag; either one alone gives false.
	/// </summary>
	public bool isAbleToAlterCorpsLimit(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.changeApplyCondition && roledata.bulletinModify)
		{
			isAble = true;
		}
		
		return isAble;
	}
	
	public bool isAbleToAlterCorpsName(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.changeFactionName)
		{
			isAble = true;
		}
		return isAble;
	}
	
	public bool isAbleToApplyCorps(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.agreeApplyAdd)
		{
			isAble = true;
		}
		return isAble;
	}
	
	public bool isAbleToAlterCorpsbulletin(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.bulletinModify)
		{
			isAble = true;
		}
		return isAble;
	}
	
	public bool isAbleToAlterCorpsApply(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.changeApplyCondition)
		{
			isAble = true;
		}
		return isAble;
	}
	
	
	/// <summary>
	/// True if any one of the name, icon, apply-condition or bulletin flags is set.
	/// </summary>
	public bool isAbleToAlterCorps(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata.changeFactionName || roledata.changeFactionIcon || roledata.changeApplyCondition || roledata.bulletinModify )
		{
			isAble = true;
		}
		
		return isAble;
	}
	
	/// <summary>
	/// A null role config yields false here.
	/// </summary>
	public bool isAbleToAlterCorpsStageName(rennotia.Faction_Member owner)
	{
		bool isAble = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);
		if(roledata != null)
		{
			isAble = roledata.changeStageName;
		}
		
		return isAble;
	}
	
	//军团操作战团员的权限
	public bool GetRoleUpgradeStage(rennotia.Faction_Member owner, rennotia.Faction_Member other)
	{
		bool isAbleTOUp = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);		
		string str_get_upgradeStage = "upgradeStage"+other.factionRole;
		Type TheType = roledata.GetType();
		PropertyInfo TheProperty = TheType.GetProperty(str_get_upgradeStage);
		isAbleTOUp = (bool)TheProperty.GetValue(roledata, null);
		return isAbleTOUp;
	}
	
	/// <summary>
	/// Same lookup with the expelStage prefix, e.g. expelStage5 for a target with role 5.
	/// </summary>
	public bool GetRoleExpelStage(rennotia.Faction_Member owner, rennotia.Faction_Member other)
	{
		bool isAbleToExp = false;
		rennotia.DicFactionRole roledata = LocalConfigManager.Instance.GetDicFactionRole(owner.factionRole);		
		string str_get_expelStage = "expelStage"+other.factionRole;
		Type TheType = roledata.GetType();
		PropertyInfo TheProperty = TheType.GetProperty(str_get_expelStage);
		isAbleToExp = (bool)TheProperty.GetValue(roledata, null);
		return isAbleToExp;
	}
	
	#endregion
	
	/// <summary>
	/// Maps 1 to 5 onto gold, stone, oil, iron and diamond; any other index gives None.
	/// </summary>
	public GUIConfirm.moneyType getMoneyType(int index)
	{
		GUIConfirm.moneyType mtype = GUIConfirm.moneyType.None;
		switch(index) {
		case 1:
			mtype = GUIConfirm.moneyType.Gold;
			break;
		case 2:
			mtype = GUIConfirm.moneyType.STONE;
			break;
		case 3:
			mtype = GUIConfirm.moneyType.OIL;
			break;
		case 4:
			mtype = GUIConfirm.moneyType.IRON;
			break;
		case 5:
			mtype = GUIConfirm.moneyType.Diamond;
			break;
		}
		return mtype;
	}

	/// <summary>
	/// Destroys every child named CorpsIconAnimation, inactive ones included, so repeated calls do
	/// not stack animations. An icon with an empty iconRes leaves the container with none;
	/// otherwise the loaded object takes that name so the next call can find and remove it.
	/// </summary>
	public void setCorpsIconAnimation(Transform parentContainer, int iconId)
	{
		Transform[] ts = parentContainer.GetComponentsInChildren<Transform>(true);
		foreach (Transform t in ts)
		{
			if(t.name == "CorpsIconAnimation")
			{
				NGUITools.Destroy(t.gameObject);
			}
		}

		rennotia.DicFactionIcon dic = LocalConfigManager.Instance.GetDicFactionIconById (iconId);
		if (string.IsNullOrEmpty (dic.iconRes)) {
			return;
		}
		GameObject  go = ResourceManager.Instance.LoadGameObjectInArtResources(dic.iconRes);

		go.name = "CorpsIconAnimation";
		go.transform.parent = parentContainer;            
		go.transform.localScale = Vector3.one; 
		// Placed at the parent's origin with a local z of 5 and unit scale.
		go.transform.localPosition = new Vector3 (0f,0f,5f);        
	}


    /// <summary>
    /// Starts from a fresh DicBattleUnit and returns it untouched when the player has no faction.
    /// Unit types 1, 2 and 3 pick remains effect types 4, 5 and 6 and the infantry, tank and cannon
    /// techs respectively.
    /// </summary>
    public rennotia.DicBattleUnit GetUnitCropsExtraValue(int unitType)
    {
        rennotia.DicBattleUnit result = new rennotia.DicBattleUnit();
        if (playerCorpsData == null || playerCorpsData.faction == null)
        {
            return result;
        }

        int type_1 = 1;
        int type_2 = 2;
        int type_3 = 3;
        foreach (SingleRemainsdata sin in AllRemainsList)
        {
            if (sin.isLock == false)
            {
                rennotia.DicFactionRemains remain = LocalConfigManager.Instance.GetDicFactionRemains(sin.UnlockremainsInfo.remainsId);
                if (remain == null)
                {
                    continue;
                }
                // A matching remains assigns its effectValue to health, both armors and attack
                // rather than adding, so when several unlocked remains match, the last one in
                // AllRemainsList decides.
                if ((remain.effectType == 4 && unitType == type_1) 
                    || (remain.effectType == 5 && unitType == type_2)
                    || (remain.effectType == 6 && unitType == type_3))
                {
                    rennotia.DicFactionRemainsLevel sg2 = LocalConfigManager.Instance.GetdicFactionRemainsLevel(sin.UnlockremainsInfo.remainsId, sin.UnlockremainsInfo.remainsLevel);
                    if (sg2 != null)
                    {
                        result.health = sg2.effectValue;
                        result.frontArmor = sg2.effectValue;
                        result.sideArmor = sg2.effectValue;
                        result.attackDamage = sg2.effectValue;
                    }
                }
            }
        }

        // Only advanced-stage techs count, and armor techs add to both frontArmor and sideArmor.
        // Example: a remains value of 5 plus a SoilderAttck level effectValue of 3 give unit type
        // 1 attackDamage 8 and health, frontArmor and sideArmor 5.
        foreach (SingleCorpsTech tech in PlayerCorpsTechList)
        {
            rennotia.DicFactionTech mTech = tech.DicFactionTech;
            if (mTech.stage == (int)CorpsTechStage.AdvanceTech)
            {
                if (unitType == type_1)
                {
                    if (mTech.techType == TechType.SoilderAttck)
                    {
                        result.attackDamage += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.SoilderArmor)
                    {
                        result.frontArmor += tech.DicFactionTechLevel.effectValue;
                        result.sideArmor += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.SoilderHealth)
                    {
                        result.health += tech.DicFactionTechLevel.effectValue;
                    }
                }
                else if (unitType == type_3)
                {
                    if (mTech.techType == TechType.CannonAttck)
                    {
                        result.attackDamage += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.CannonArmor)
                    {
                        result.frontArmor += tech.DicFactionTechLevel.effectValue;
                        result.sideArmor += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.CannonHealth)
                    {
                        result.health += tech.DicFactionTechLevel.effectValue;
                    }
                }
                else if (unitType == type_2)
                {
                    if (mTech.techType == TechType.TankAttck)
                    {
                        result.attackDamage += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.TankArmor)
                    {
                        result.frontArmor += tech.DicFactionTechLevel.effectValue;
                        result.sideArmor += tech.DicFactionTechLevel.effectValue;
                    }
                    else if (mTech.techType == TechType.TankHealth)
                    {
                        result.health += tech.DicFactionTechLevel.effectValue;
                    }
                }
            }
        }
        return result;
    }
    
	/// <summary>
	/// Reads the object held by GameDataManager on every access; the class keeps no static copy of
	/// its own.
	/// </summary>
	public static CorpsData Instance
    {
        get{return GameDataManager.Instance.corpsData;}
    }
}
