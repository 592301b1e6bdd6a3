/*
 * Keeps the client-side copy of the player's parts and the state around it, and fills it from
 * server replies. The inventory list is rebuilt from paged list replies, and each entry is a
 * config record copied by reflection and then overlaid with server fields. The free-draw and
 * free-tank countdowns share one timer that fires once per second. Assemble and admix requests
 * store their pending item, ids and callback in fields that the matching reply handlers read back.
 * Static helpers turn quality levels and effect types into sprite names, colour tags and localized
 * words.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using System.Reflection;
using System;
/// <summary>
/// 玩家装备数据类
/// </summary>
public class PartsData : GameData
{
	/// <summary>
	/// 玩家免费抽取配件的剩余时间
	/// </summary>
	public float freeDrawTimeLeft;

	/// <summary>
	/// 玩家免费造坦克的剩余时间
	/// </summary>
	public float freeTankTimeLeft;
	/// <summary>
	/// The single countdown that serves both free timers; it is created on first need and set back
	/// to null when it ends, so UpdatePartsFree builds a new one next time.
	/// </summary>
	TimeManager.Timer TimerLeft;
	
	/// <summary>
	/// Per-second listeners; both are called from OnFreeTick and both are cleared when the
	/// countdown ends, so subscribers must add themselves again after each new countdown.
	/// </summary>
	public TimeManager.Timer.Tick OnPerSecond1;
	public TimeManager.Timer.Tick OnPerSecond2;
	
	/// <summary>
	/// The item sent by Parts_Assem, kept until UpdatePartsAssem handles the reply.
	/// </summary>
	public PartsItemData cacheAssemItem;
	
	public BaseDepotItem cacheBuyItem;
	
	public delegate void HandlePopItem(PopUpTipManager.PopItem item);
	/// <summary>
	/// When set, finished-assembly popups go here instead of the popup queues.
	/// </summary>
	public HandlePopItem PartsPopGetHandler;
	
	public static PartsData Instance
	{
		get
		{
			// Reads the shared instance from GameDataManager on every access rather than caching
			// it.
			return GameDataManager.Instance.partsData;
		}
	}
	
	/// <summary>
	/// 免费抽取状态
	/// </summary>
	public Parts_Free_Res mParts_Free_Res;
	/// <summary>
	/// Tank counterpart of mParts_Free_Res; both are stored only when a reply succeeds and has time
	/// left.
	/// </summary>
	public Item_Free_Res mTank_Free_Res;
	public Parts_Pricing_Res Parts_Pricing;
	public Item_Pricing_Res Tank_Pricing;
	
	/// <summary>
	/// Inventory built page by page in UpdatePartsList; every lookup below scans it in order and
	/// returns the first match.
	/// </summary>
	private List<PartsItemData> ListPartsInfo = new List<PartsItemData>();
	/// <summary>
	/// Holds the last draw result until GetItemDrawResult takes it and empties it.
	/// </summary>
	private List<PartsDrawItem> ListPartsInfoDraw = new List<PartsDrawItem>();
	
	/// <summary>
	/// Remaining-time threshold for the next per-second step in OnFreeTick; float.MaxValue makes
	/// the next tick fire at once.
	/// </summary>
	float sec = float.MaxValue;
	
	/// <summary>
	/// Pending admix state: food PIDs not yet sent, the PID that absorbs them, and the caller's
	/// callback, all kept between batched replies.
	/// </summary>
	List<long> foods;
	long eaterPID;
	NetManager.RevCallBackWithPacket callbackAdmix;
	
	public class PartsDrawItem{
		public DicItem DicItem;
		public rennotia.Item Item;
	}
	
	public bool IsAnyFreeDevelop
	{
		get
		{
			// True as soon as either countdown has reached zero, and both are zero after the timer
			// ends.
			return Instance.freeDrawTimeLeft <=0f || Instance.freeTankTimeLeft<=0f;	
		}
	}
	
	//弱配件对象
	public class PartsItemData: DicParts
	{
		/// <summary>
		/// Level at or above which IsTopLevel reports true.
		/// </summary>
		public const int TopLevel = 20;
        /// <summary>
        /// 是否是新的
        /// </summary>
        public bool IsNew;

        /// <summary>
        /// 是否装配上
        /// </summary>
        public bool isAssemed;

        /// <summary>
        /// 拥有的数量
        /// </summary>
        public int ownNum;

        /// <summary>
        /// 唯一标识
        /// </summary>
        public long PID;
        /// <summary>
        /// 经验值
        /// </summary>
        public int EXP;

        /// <summary>
        /// Copies every public property of DicParts that can be both read and written from the
        /// config record into a new instance; fields and other properties are left at default.
        /// </summary>
        public static PartsItemData FromBase(DicParts parent)
        {
            PartsItemData self = new PartsItemData();
            Type type = typeof (DicParts);
            PropertyInfo[] parentInfos = type.GetProperties();
            foreach (PropertyInfo parentInfo in parentInfos)
            {
                if (parentInfo.CanRead && parentInfo.CanWrite)
                {
                    parentInfo.SetValue(self, parentInfo.GetValue(parent, null), null);
                }
            }
            return self;
        }

        /// <summary>
        /// 从服务器更新数据
        /// </summary>
        /// <param name="info"></param>
        public void Update(Parts_Info info)
        {
            isAssemed = info.isAssem;
            ownNum = 1;
            // Server values replace the config copy's level, so the entry shows the owned level
            // even if the config record came from another lookup.
            level = info.partsLevel;
            PID = (int) info.pId;
            EXP = info.exp;
        }

        /// <summary>
        /// 是否是顶级
        /// </summary>
        /// <returns></returns>
        public bool IsTopLevel()
        {
            return level >= TopLevel;
        }

        /// <summary>
        /// 是否是经验配件
        /// </summary>
        /// <returns></returns>
        public bool IsExpParts()
        {
            // Parts whose config isAssem flag is false are treated as experience material, which
            // is why GetPartsInfoEatAble includes them without checks.
            return !isAssem;
        }
    }

    public void UpdatePartsFree(Parts_Free_Res res, Item_Free_Res resTank)
    {
        if (res!= null && res.errorCode == 10000)
        {
            // Only a successful reply with time left replaces the stored state; a zero or failed
            // reply leaves the previous countdown running.
            if (res.timeLeft > 0L)
            {
                mParts_Free_Res = res;
                // Server time is in milliseconds, for example 90000 becomes 90 seconds.
                freeDrawTimeLeft = res.timeLeft / 1000f;
            }
        }
        if (resTank != null && resTank.errorCode == 10000)
        {
            if (resTank.timeLeft >0L)
            {
                mTank_Free_Res = resTank;
                freeTankTimeLeft = resTank.timeLeft/1000f;
            }
        }
        //更新免费时间
        if((this.freeTankTimeLeft>0f)|| (this.freeDrawTimeLeft>0f))
        {
            // Resetting the threshold lets the first tick of the new countdown update the labels
            // at once.
            sec= float.MaxValue;
            if(TimerLeft==null)
            {
                // The timer runs for the longer of the two countdowns; each is decreased in
                // OnFreeTick, so the shorter one goes to zero or below before the timer ends.
                TimerLeft = new TimeManager.Timer(Mathf.Max(freeDrawTimeLeft, freeTankTimeLeft), OnFreeTick, OnFreeTickEnd);
                TimeManager.Instance.StartTimer(TimerLeft);
            }
            else
            {
                TimerLeft.Reset();
                TimerLeft.continueTime = Mathf.Max(freeDrawTimeLeft, freeTankTimeLeft);
            }
        }
        ShowFreeUIItem();
        // Observers receive only the parts reply, even when the tank reply was the one that
        // changed.
        ObserverManager.Instance.Notify(ObserverManager.EType.Parts_Free, res);
    }
    
    public void UpdatePartsDraw(List<rennotia.Item> items)
    {
        // An empty list keeps any earlier result, but the battle-unit request below is still sent.
        if(items.Count>0)
        {
            ListPartsInfoDraw.Clear();
            for(int i=0; i<items.Count; i++)
            {
                DicItem dicitem = LocalConfigManager.Instance.GetDicItem(items[i].itemId);
                // Items missing from local config are dropped from the result.
                if(dicitem==null)
                    continue;
                
                PartsDrawItem itemdraw = new PartsDrawItem();
                itemdraw.Item = items[i];
                itemdraw.DicItem = dicitem;
                
                ListPartsInfoDraw.Add(itemdraw);                
            }
        }
        
        NetSender.Instance.Player_Battle_Unit_Req();
    }
    
    
    public void UpdatePartsAssem(Parts_Assem_Res res)
    {
        // Works only with the item cached by Parts_Assem; a reply without a cached item still
        // notifies observers but changes nothing.
        if(res.errorCode == 10000 && cacheAssemItem!=null)
        {
            bool isfindList = false;
            for (int i = 0; i < ListPartsInfo.Count; i++)
            {
                // Among entries with the same partsID, the one with the cached PID is marked
                // assembled and all others are cleared, so the new part replaces the old one in
                // that slot.
                if (ListPartsInfo[i].partsID == cacheAssemItem.partsID)
                {
                    if (ListPartsInfo[i].PID == cacheAssemItem.PID)
                    {
                        ListPartsInfo[i].isAssemed = true;
                        isfindList = true;
                    }   
                    else
                    {
                        ListPartsInfo[i].isAssemed = false;
                    }
                }
            }
            
            // If the PID is not in the list yet, the cached item itself is added as assembled.
            if(!isfindList){
                cacheAssemItem.isAssemed = true;
                ListPartsInfo.Add(cacheAssemItem);
            }
        }
        
        ObserverManager.Instance.Notify(ObserverManager.EType.Parts_Assem);
    }
    
    public void UpdateSendPartsGet(Send_Parts_Get res)
    {
        if(res!=null){
            DicParts dicparts = LocalConfigManager.Instance.getDicPartsByLv((int)res.partsId,(int)res.partsLevel);
            
            PopUpTipManager.PopItem item;
            item = new PopUpTipManager.PopItem();
            // Concatenating with an empty string turns the icon value into its string form.
            item.UnlockIcon = "" + dicparts.icon;
            // The name is built as localized prefix, then the level colour tag, then the localized
            // part name.
            item.UnlockName = LocalConfigManager.Instance.GetScriptWordByID(80000027, "已装配")+GetItemNameEncodeColor((int)res.partsLevel)+LocalConfigManager.Instance.GetWordByID(dicparts.nameIndex);
            item.lifeTime = 2.0f;
            if(PartsPopGetHandler==null){
                // In the Base game state the popup uses one queue, and in every other state it
                // uses the item queue.
                if(GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base){
                    PopUpTipManager.Instance.QuenePopTip(item);
                } else {
                    PopUpTipManager.Instance.QuenePopTipItem(item);
                }
            }else{
                PartsPopGetHandler(item);
            }
        }
    }
    
    public void UpdatePartsPricing(Parts_Pricing_Res res, Item_Pricing_Res resTank){
        if(res!=null && res.errorCode == 10000){
            Parts_Pricing  = res;
        }
        if(resTank != null && resTank.errorCode == 10000){
            Tank_Pricing = resTank;    
        }
        ObserverManager.Instance.Notify(ObserverManager.EType.Parts_Free);
    }
    
    /// <summary>
    /// Sends the food list in batches of at most 100; for example 250 PIDs go out as 100, 100 and
    /// 50. Because foods holds the caller's list, RemoveRange shrinks that same list.
    /// </summary>
    public void Parts_Admix(long PID, List<long> food, NetManager.RevCallBackWithPacket callback)
    {
        // A zero PID or an empty or null food list sends nothing, and the callback is never
        // called.
        if(PID==0L || food == null ||  food.Count<=0){
            return;
        }
        eaterPID = PID;
        foods = food;
        callbackAdmix = callback;
        
        int count = foods.Count > 100 ? 100 : foods.Count;
        NetSender.Instance.Parts_Admix_Req(PID, foods.GetRange(0, count), UpdatePartsAdmix);
        foods.RemoveRange(0, count);
    }

    public void UpdatePartsAdmix(Packet p)
    {
        Parts_Eat_Res res = (Parts_Eat_Res) p.data;
        // While PIDs remain, a reply only starts the next batch; the radar, the refresh and the
        // callback wait for the last reply.
        if (foods != null && eaterPID != 0L && foods.Count>0)
        {
            // Later batches pass the stored callback on, which keeps the callback from the first
            // call in place until the final reply.
            Parts_Admix(eaterPID, foods, callbackAdmix);
        }
        else
        {
            GUIRadar.Instance.Hide();
            if (res.errorCode == 10000)
            {
                // After a successful final batch, the whole list is fetched again from page 1.
                NetSender.Instance.Parts_List_Req(1);//更新配件数据
				ArmyData.Instance.SetUnlockListNeedDataFromServer();
            }
            if (callbackAdmix != null)
            {
                // The callback receives only the last batch's packet.
                callbackAdmix(p);
            }
            // Clearing the state lets a later stray reply fall into this branch instead of sending
            // more batches.
            foods = null;
            eaterPID = 0L;
        }
    }
    /// <summary>
    /// 更新配件所有数据
    /// </summary>
    /// <param name="res"></param>
    public void UpdatePartsList(Parts_List_Res res)
    {
        bool isFinish = true;
        if (res.errorCode == 10000)
        {
            if(res.partsList.Count>0){
                // Page 1 starts a fresh inventory, and later pages are added to it.
                if(res.pageIndex == 1){
                    ListPartsInfo.Clear();
                }
                
                foreach (Parts_Info parts in res.partsList)
                {
                    DicParts dicParts = LocalConfigManager.Instance.getDicParts(parts.partsId,parts.partsQuality,parts.partsLevel);
                    // Server parts with no matching config entry are skipped and never enter the
                    // list.
                    if (dicParts == null)
                    {
                        continue;
                    }
                    PartsItemData itemData = PartsItemData.FromBase(dicParts);
                    itemData.Update(parts);
                    ListPartsInfo.Add(itemData);
                    if(parts.pId == 65980L){
                        Debug.LogError("-----------------------pid = 65980L  > "+res.pageIndex);
                    }
                }
                // A full page of 500 means more may follow, so the next page is requested; for
                // example 1200 parts arrive as 500, 500 and 200, and observers are notified only
                // after the 200-item page.
                if(res.partsList.Count < 500){
                    isFinish = true;
                }else{
                    isFinish = false;
                }
            }
        }
        // A failed or empty reply also counts as finished, so observers are notified even though
        // nothing changed.
        if(isFinish)
            ObserverManager.Instance.Notify(ObserverManager.EType.Parts_List);
        else
            NetSender.Instance.Parts_List_Req(res.pageIndex+1);//更新配件数据  下一页
        
        
    }

    //同步服务器配件数据
    public void Synchronize()
    {
        // Sends the list, free-state and pricing requests for both parts and tank items at once;
        // their replies are handled independently.
        NetSender.Instance.Parts_List_Req();//更新配件数据
        NetSender.Instance.Parts_Free_Req();
        NetSender.Instance.Parts_Item_Free();
        NetSender.Instance.Parts_Pricing_Req();
        NetSender.Instance.Parts_Item_Pricing();
    }

    /// <summary>
    /// 根据id获取已经装配的配件
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public PartsItemData GetItemAssemed(int id)
    {
        for (int i = 0; i < ListPartsInfo.Count; i++)
        {
            // Returns the first assembled entry for the id; entries that are not assembled are
            // ignored.
            if (id == ListPartsInfo[i].partsID && ListPartsInfo[i].isAssemed)
            {
                return ListPartsInfo[i]; 
            }
        }

        return null;
    }
    
    /// <summary>
    /// 根据ID和等级查找配件
    /// </summary>
    /// <param name="id"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public PartsItemData GetItemByID_Level(int id,int level){
        for (int i = 0; i < ListPartsInfo.Count; i++)
        {
            if (id == ListPartsInfo[i].partsID && level == ListPartsInfo[i].level)
            {
                return ListPartsInfo[i]; 
            }
        }
        return null;
    }
    
    public PartsItemData GetItemPID(long pid){
        for (int i = 0; i < ListPartsInfo.Count; i++)
        {
            if(pid == ListPartsInfo[i].PID){
                return ListPartsInfo[i]; 
            }
        }
        return null;
    }
    
    /// <summary>
    /// 根据兵种分类来得到所有已经装配的配件
    /// </summary>
    /// <param name="unityType">兵种类型</param>
    /// <returns></returns>
    public List<PartsItemData> GetItemListAssemed(int unityType)
    {
        // Each default config part for the unit type fills one slot, with the assembled copy if
        // one exists and otherwise a template copy.
        List<DicParts> listBase = LocalConfigManager.Instance.GetListDicParts4UnitDefult(unityType);
        List<PartsItemData> list = new List<PartsItemData>();
        for (int i = 0; i < listBase.Count; i++)
        {
            PartsItemData item = GetItemAssemed(listBase[i].partsID);
            if (item == null)
            {
                item = PartsItemData.FromBase(listBase[i]);
                // A template slot is flagged as new when the inventory has an assemblable part for
                // it that is not yet fitted.
                if(GetPartsInfoAssemAble(listBase[i].partsID).Count > 0){
                    item.IsNew = true;
                }
            }
            list.Add(item);
        }
        return list;
    }
    
    
    /// <summary>
    /// 获取未装配的可装配配件，用于一键装配 
    /// </summary>
    /// <param name="partsID">配件ID</param>
    /// <returns></returns>
    public List<PartsItemData> GetPartsInfoAssemAble(int partsID)
    {
        List<PartsItemData> list = new List<PartsItemData>();
        for (int i = 0; i < ListPartsInfo.Count; i++)
        {
            // Keeps parts that are not yet fitted but can be fitted; entries whose config forbids
            // assembly never qualify.
            if (partsID == ListPartsInfo[i].partsID && !ListPartsInfo[i].isAssemed && ListPartsInfo[i].isAssem)
            {
                list.Add(ListPartsInfo[i]);
            }
        }
        list.Sort(ComparePartsItem);
        
        return list;
    }
    
    public List<PartsItemData> GetPartsInfoEatAble(int rare){
        List<PartsItemData> list = new List<PartsItemData>();
        for (int i = 0; i < ListPartsInfo.Count; i++)
        {
            // Assemblable parts qualify only when not fitted and no rarer than the given rare
            // value; non-assemblable ones always qualify.
            if(ListPartsInfo[i].isAssem)
            {
                if (!ListPartsInfo[i].isAssemed && ListPartsInfo[i].rare <= rare)
                {
                    list.Add(ListPartsInfo[i]);
                }
            }else{
                list.Add(ListPartsInfo[i]);
            }
        }
        list.Sort(ComparePartsItem);
        return list;
    }
    

    /// <summary>
    /// 获取抽中的配件列表
    /// </summary>
    public List<PartsDrawItem> GetItemDrawResult()
    {
        // Returns a copy and empties the stored result, so a second call returns an empty list
        // until the next draw.
        List<PartsDrawItem> list = new List<PartsDrawItem>(ListPartsInfoDraw);
        ListPartsInfoDraw.Clear();
        return list;
    }

    public int ComparePartsItem(PartsItemData ItemL, PartsItemData ItemR)
    {
        // Assembled entries sort before unassembled ones.
        if(ItemL.isAssemed != ItemR.isAssemed){
            if(ItemL.isAssemed)
                return -1;
            else
                return 1;
        }
        // Otherwise the lower level sorts first; for example levels 3 and 5 give -2, putting level
        // 3 first.
        return ItemL.level - ItemR.level;
    }

    public void Parts_Assem(PartsItemData item)
    {
        if (item == null)
        {
            return;
        }
        // Cached so that UpdatePartsAssem can apply the result when the reply arrives.
        cacheAssemItem = item;
        NetSender.Instance.Parts_Assem_Req(item.PID);
    }
	
	/// <summary>
	/// Levels 1 to 5 map to background sprite names; any other level gives an empty string.
	/// </summary>
	public static string GetItemBGName(int level)
    { 
        string bg = string.Empty;
        if(level==1){
            bg = "Icon_bg_huise";
        }else if(level==2){
            bg = "Icon_bg_lvse";
        }else if(level==3){
            bg = "Icon_bg_lanse";
        }else if(level==4){
            bg = "Icon_bg_zise";
        }else if(level==5){
            bg = "Icon_bg_huangse";
        }
        return bg;
    }
	
	/// <summary>
	/// Gives a localized colour word for levels 1 to 5, with the Chinese text as fallback, and an
	/// empty string for other levels.
	/// </summary>
	public static string GetItemRareColorName(int level)
	{
		string bg = string.Empty;
		if(level==1){
		    bg = LocalConfigManager.Instance.GetScriptWordByID(80001390, "灰色");
		}else if(level==2){
		    bg = LocalConfigManager.Instance.GetScriptWordByID(80001391, "绿色");
		}else if(level==3){
		    bg = LocalConfigManager.Instance.GetScriptWordByID(80001392, "蓝色");
		}else if(level==4){
		    bg = LocalConfigManager.Instance.GetScriptWordByID(80001393, "紫色");
		}else if(level==5){
		    bg = LocalConfigManager.Instance.GetScriptWordByID(80001394, "橙色");
		}
		return bg;
	}
    
	/// <summary>
	/// Gives the same names as GetItemBGName for every level.
	/// </summary>
	public static string GetItemBGNameInDiscover(int level)
	{
		string bg = string.Empty;
		if(level==1){
		    bg = "Icon_bg_huise";
		}else if(level==2){
		    bg = "Icon_bg_lvse";
		}else if(level==3){
		    bg = "Icon_bg_lanse";
		}else if(level==4){
		    bg = "Icon_bg_zise";
		}else if(level==5){
		    bg = "Icon_bg_huangse";
		}
		
		return bg;
	}
	
    /// <summary>
    /// Border sprite names for levels 1 to 5, and an empty string otherwise.
    /// </summary>
    public static string GetItemBorderName(int level)
    {
        string bg = string.Empty;
        if(level==1){
            bg = "bg_bai";
        }else if(level==2){
            bg = "bg_lv";
        }else if(level==3){
            bg = "bg_lan";
        }else if(level==4){
            bg = "bg_zi";
        }else if(level==5){
            bg = "bg_huang";
        }
        return bg;
    } 
	
    /// <summary>
    /// Gives a bracketed hex colour tag that is put before a name in label text; any other level
    /// gives an empty string, so the name keeps its default colour.
    /// </summary>
    public static string GetItemNameEncodeColor(int level)
    {
        string bg = string.Empty;
        if(level==1){
			bg = "[CDCDCD]"; //CDCDCD
        }else if(level==2){
            bg = "[00FF00]";
        }else if(level==3){
			bg = "[38B0DE]";
        }else if(level==4){
			bg = "[A055FF]";
        }else if(level==5){
			bg = "[FFC800]"; //FFC800
        }
        return bg;
    }
	
	
    //1是攻击，2是防御，3是生命,4是精准率，5射程，6暴击率，7视野，8速度，9躲避率
	public static string GetEffectTypeIcon(int effectType,int unitType)
	{
		// Types 1 to 3 choose a unit-specific icon for unit types 1 to 3 and a generic icon
		// otherwise; types 4 to 9 ignore the unit type.
		if(effectType==1){
			if(unitType==1) //步兵
				return "Effect_shibingshanghai";
			else if(unitType==2) //坦克
				return "Effect_tankeshanghai";
			else if(unitType==3) //火炮
				return "Effect_huopaoshanghai";
			else
				return "Icon_gongji";
		}else if(effectType==2){
			if(unitType==1) //步兵
				return "Effect_shibingzhuangjia";
			else if(unitType==2) //坦克
				return "Effect_tankezhuangjia";
			else if(unitType==3) //火炮
				return "Effect_huopaozhuangjia";
			else
				return "Icon_zhuangjia";
		}else if(effectType==3){
			if(unitType==1) //步兵
				return "Effect_shibingshengming";
			else if(unitType==2) //坦克
				return "Effect_tankeshengming";
			else if(unitType==3) //火炮
				return "Effect_huopaoshengming";
			else
				return "Icon_shengming";
		}else if(effectType==4){
			return "Effect_jingzhunlv";
		}else if(effectType==5){
			return "Icon_fanwei";
		}else if(effectType==6){
			return "Effect_zhongchuanglv";
		}else if(effectType==7){
			return "Effect_shiye";
		}else if(effectType==8){
			return "Effect_yidongsudu";
		}else if(effectType==9){
			return "Effect_duobilv";
		}
		return string.Empty;
	}
	
	public static string GetEffectName(int effectype)
	{
		// Types 1 to 9 give localized effect names with Chinese fallbacks; any other type gives an
		// empty string.
		if(effectype==1){
			return LocalConfigManager.Instance.GetScriptWordByID(80000028, "攻击"); //攻击
		}else if(effectype==2){
			return LocalConfigManager.Instance.GetScriptWordByID(80000029, "装甲"); //装甲
		}else if(effectype==3){
			return LocalConfigManager.Instance.GetScriptWordByID(80000030, "生命"); //生命
		}else if(effectype==4){
			return LocalConfigManager.Instance.GetScriptWordByID(80000031, "精准率"); //精准率
		}else if(effectype==5){
			return LocalConfigManager.Instance.GetScriptWordByID(80000032, "射程"); //射程
		}else if(effectype==6){
			return LocalConfigManager.Instance.GetScriptWordByID(80000033, "暴击率"); //暴击率
		}else if(effectype==7){
			return LocalConfigManager.Instance.GetScriptWordByID(80000034, "视野"); //视野
		}else if(effectype==8){
			return LocalConfigManager.Instance.GetScriptWordByID(80000035, "移动速度"); //移动速度
		}else if(effectype==9){
			return LocalConfigManager.Instance.GetScriptWordByID(80000036, "躲避率"); //躲避率
		}
		return string.Empty;
	}
	
	/// <summary>
	/// 根据相应的类型加成id与所属兵种，查找已经装配的配件
	/// </summary>
	public PartsItemData GetItemAssemed(int effectType, int unitType)
    {
		PartsItemData item = null ;
		// Returns the first assembled part that matches both the effect type and the unit type, or
		// null.
		foreach(PartsItemData data in ListPartsInfo){
			if(data.effectType == effectType && unitType == data.unitType && data.isAssemed){
				item = data;
				break;
			}
		}
		return item;
    }
    private BuildingUIHandler UIHandler = null;
    public void ShowFreeUIItem()
    {
        // Builds the world-space label only once; if the scene object or main window is missing,
        // nothing is cached, so a later call tries again.
        if (UIHandler == null)
        {
            GameObject moduleGameObject = GameObject.Find("BuildNormal/PeiJian");
            if (moduleGameObject == null)
            {
                return;
            }
            
            // Uses the Build_UI child as the anchor when it exists, and otherwise the building
            // object itself.
            Transform t = moduleGameObject.transform.Find("Build_UI");
            if (t != null)
            {
                moduleGameObject = t.gameObject;
            }

            GUIMain mainUI = GUIManager.Instance.GetWindow<GUIMain>();
            if (mainUI == null)
            {
                return;
            }

            UIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(moduleGameObject, mainUI.RootUIWorld.gameObject, null);

            GameObject buildingInfoUIItem = mainUI.CreateBuildingHandlerUIItem(UIHandler.transform, "UIShowBuildingInfo");

            if (buildingInfoUIItem)
            {
                MainUI.FunctionIconUIItem fun = buildingInfoUIItem.GetComponent<MainUI.FunctionIconUIItem>();
                fun.info.text = LocalConfigManager.Instance.GetScriptWordByID(80000143, "改装中心"); //改装中心
                float distance = Vector3.Distance(moduleGameObject.transform.position, Camera.main.transform.position);
                // The cast happens before the negation, so a distance of 12.7 gives depth -12;
                // farther buildings draw lower, and the text sits 3 above its background.
                int deepth = (int)distance * -1;
                fun.backGround.depth = deepth;
                fun.info.depth = deepth + 3;
            }


            UIHandler.mBuildModelName = "PeiJian";
            UIHandler.OnUpdate();
            UIHandler.OnTransformEnd();
        }
    }


    private WorldUIItem itemFreeUI;
    private void OnFreeTick(float remain, float passed, float delta)
    {
        // Runs roughly once per second of remaining time; for example at remain 59.98 the
        // threshold becomes 58.98, and the next step waits until remain drops to that value.
        if (remain <= sec)
        {
            sec = remain - 1;
            // Both countdowns are decreased in step, so the shorter one goes to zero or below
            // while the timer keeps running for the longer one.
            freeDrawTimeLeft-=1;
            freeTankTimeLeft-=1;
            
            if(itemFreeUI!=null){
                // The label shows the sooner of the two countdowns and switches to the free text
                // once that reaches zero.
                int iremain = (int)Mathf.Min(freeTankTimeLeft, freeDrawTimeLeft);
                if(iremain>0){
                    string strTime = HelpUtil.GetTimeFormatInSeconds(iremain);
                    UIUtil.SetChildTextInSafe(itemFreeUI.tranUI, "Label", strTime);
                }else{
                    //免费
                    UIUtil.SetChildTextInSafe(itemFreeUI.tranUI, "Label", LocalConfigManager.Instance.GetScriptWordByID(80000501, "免费"));
                }
            }
            if (OnPerSecond1 != null)
            {
                OnPerSecond1(remain, passed, delta);
            }
            if (OnPerSecond2 != null)
            {
                OnPerSecond2(remain, passed, delta);
            }
        }
    }

    /// <summary>
    /// Clears both listeners, sets both countdowns to zero, and drops the timer so UpdatePartsFree
    /// creates a fresh one.
    /// </summary>
    private void OnFreeTickEnd()
    {
        OnPerSecond1 = null;
        OnPerSecond2 = null;
        this.freeDrawTimeLeft = 0;
        this.freeTankTimeLeft =0 ;
        TimerLeft = null;
        if(itemFreeUI!=null){
            UIUtil.SetChildTextInSafe(itemFreeUI.tranUI, "Label", LocalConfigManager.Instance.GetScriptWordByID(80000501, "免费"));
        }
    }

    public bool IsThisItemUnitParts(DicItem item)
    {
        // Null gives false; otherwise only items whose typeId equals 20 count.
        if(item==null)
            return false;
        else
            return item.typeId==20;
    }
    
    public void SetCacheBuyString(int drawType, ItemDevelopButton.DrwButtonType drawtype)
    {
        int itemCount = 1;
        // Draw type 2 buys 10 items, and any other value buys 1.
        if(drawType==2){
            itemCount = 10;
        }
        int id = 320090137;
        // The tank-paper button picks the other item id; every other button uses the default id.
        if(drawtype == ItemDevelopButton.DrwButtonType.TankPaper){
            id = 320130055;
        }
        
        cacheBuyItem = DepotData.FactoryCreate(id, itemCount);
    }
}
