/*
 * Wraps an analytics SDK (TalkingDataGA, TDGAAccount, TDGAVirtualCurrency, TDGAItem, TDGAMission)
 * behind a lazily created singleton, so game code reports sessions, account details, payments,
 * item use, missions and custom events through one object. The static isUse flag is checked before
 * each SDK call; setting it false turns those calls into no-ops. The many event builders fill a
 * string-keyed dictionary from global game state (PlayerData, BuildingData, GameDataManager,
 * ThirdSDKManager) and funnel it through selfEvent, which is the single gate for custom events.
 * GetUId supplies the user id for most builders, and the CountPlayerEvent methods use PlayerPrefs
 * markers to report an event only once per device or per user id.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// TDGA上报工具
/// </summary>
public class TalkingDataUtil
{

    /// <summary>
    /// Backing field for Instance; stays null until the first read of Instance.
    /// </summary>
    private static TalkingDataUtil instance;
    public TalkingDataUtil() {}
    /// <summary>
    /// Global switch read by every SDK-facing method here; false suppresses SDK calls but not the
    /// work done before the check, such as building event dictionaries or the ThirdSDKManager call
    /// in missionControl.
    /// </summary>
    public static bool isUse = true;

    //missionControl的type：1开始，2完成
    public enum Kind
    {
        /// <summary>
        /// Mirrors the int codes missionControl accepts; missionControl takes a plain int, so these
        /// values must stay 1 and 2 to match its branches.
        /// </summary>
        start = 1,
        end = 2
    }
    /// <summary>
    /// Created on first access and reused afterwards; the event builders call Instance.selfEvent,
    /// so all custom events go out through this shared object.
    /// </summary>
    public static TalkingDataUtil Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TalkingDataUtil();
            }
            return instance;
        }
    }

    /// <summary>
    /// //====================================================================
    /// //功能实现类
    /// //====================================================================
    /// </summary>
    public void startGame(string appid = "YOUR_TALKINGDATA_APP_ID")
    {
        if (!isUse)
            return;
        // The SDK session is opened with the app id and channel from GameDefines; the appid
        // argument plays no part in the call.
        TalkingDataGA.OnStart(GameDefines.GameTDAppId, GameDefines.GameChannel);
        Debug.Log("========OnStart");
    }

    public void endGame()
    {
        if (!isUse)
            return;
        // Closes the SDK session opened by startGame.
        TalkingDataGA.OnEnd();
    }


    /// <summary>
    /// 统计玩家的相关信息
    /// </summary>
    public void countPlayerInfo(AccountType accountType, int level, Gender gender, int age)
    {
        if (!isUse)
            return;
        string uid = string.Empty;
        string playerName = string.Empty;

        // Reads the UID straight from ThirdSDKManager rather than through GetUId, so this path
        // gets no "999999" fallback for a missing id.
        uid = ThirdSDKManager.Instance.GetUID();
        playerName = (string)GameDataManager.Instance.playerData.playerRoleBase.name;
        // 初始化统计玩家账户		
        TDGAAccount account = TDGAAccount.SetAccount(uid);
        // 设置账号类型
        account.SetAccountType(accountType);
        // 设置自定义账号名
        account.SetAccountName(playerName);
        // 设置玩家等级
        account.SetLevel(level);
        // 设置玩家性别
        account.SetGender(gender);
        // 设置玩家年龄
        account.SetAge(age);
        // 设置游戏区服
        account.SetGameServer(LSNetManager.Instance.GetServerID());
    }

    /// <summary>
    /// 统计充值信息
    /// </summary>
    public void chargeRequest(string orderId, string iapid, double realMoney, string moneyType, double gameMoney, string payType)
    {
        if (!isUse)
            return;
        // Reports the order before payment; chargeSuccess later reports the same orderId once
        // payment succeeds.
        TDGAVirtualCurrency.OnChargeRequest(orderId, iapid, realMoney, moneyType, gameMoney, payType);
    }
    /// <summary>
    /// 统计成功支付信息
    /// </summary>
    public void chargeSuccess(string orderId)
    {
        if (!isUse)
            return;
        TDGAVirtualCurrency.OnChargeSuccess(orderId);
    }
    /// <summary>
    /// 统计玩家得到钻石的信息
    /// </summary>
    public void rewardPlayerDiamond(double gameMoney, string reason)
    {
        if (!isUse)
            return;
        TDGAVirtualCurrency.OnReward(gameMoney, reason);
    }

    public void purchaseObject(string item, int num, double objectPrice = 0)
    {
    }

    /// <summary>
    /// 统计玩家消费钻石得到道具的情况
    /// </summary>
    public void purchaseObjectByDiamond(string item, int num, double objectPrice = 0)
    {
        if (!isUse)
            return;
        // A positive price records a purchase; zero (the default) or a negative price records
        // plain item use. Example: ("potion", 2, 50) calls OnPurchase, while ("potion", 2) calls
        // OnUse.
        if (objectPrice > 0)
        {
            TDGAItem.OnPurchase(item, num, objectPrice);
        }
        else
        {
            TDGAItem.OnUse(item, num);
        }
    }





    /// <summary>
    /// 统计玩家开启任务和完成任务和失败任务
    /// </summary>
    public void missionControl(int ID,string misId, int type, string reason = "")
    {
        // Only the SDK report is gated; the ThirdSDKManager call after this block runs whatever
        // isUse is.
        if (isUse)
        {
            // 1 begins the mission and 2 completes it; any other value, such as 0 or 3, is
            // reported as a failure carrying reason.
            if (type == 1)
            {
                TDGAMission.OnBegin(misId);
            }
            else if (type == 2)
            {
                TDGAMission.OnCompleted(misId);
            }
            else
            {
                TDGAMission.OnFailed(misId, reason);
            }
        }

        // Forwards the same ID, misId, type and reason to the second analytics channel in every
        // case.
        ThirdSDKManager.Instance.AnalystPlayerTask(ID,misId, type, reason);
    }

    public void selfEvent(string eid, Dictionary<string, System.Object> data)
    {
        // The log line is written before the isUse check, so events show in the log even while
        // reporting is disabled.
        Debug.Log("TD自定义事件============" + eid);
        if (!isUse)
            return;
        // Every custom event in this class ends here; eid is the event name and data its key/value
        // parameters.
        TalkingDataGA.OnEvent(eid, data);
    }

    public void startAnimation_step(int step)
    {
        // The event name carries the step number, e.g. step 3 gives "开场动画_3", so each step is a
        // separate event.
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家ID", (int)PlayerData.Instance.roleID);
        Instance.selfEvent("开场动画_" + step, data);
    }
    public void skip_startAnimation(int step)
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家ID", (int)PlayerData.Instance.roleID);
        Instance.selfEvent("跳过开场动画_" + step, data);
    }

    public void playerLvToMainbuildingLv()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家等级", (int)PlayerData.Instance.playerRoleDegree.generalDegree);
        // Pairs the player's general level with the current headquarters level in one event.
        data.Add("指挥部等级", BuildingData.Instance.curHeadquartersLevel);
        Instance.selfEvent("玩家等级对应指挥部等级", data);
    }
    public void mainbuildingLvToAllBuildingLv()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("指挥部等级", BuildingData.Instance.curHeadquartersLevel);
        // Adds the total of all building levels as reported by GetBuildingLvCount alongside the
        // headquarters level.
        data.Add("建筑等级总和", BuildingData.Instance.GetBuildingLvCount());
        Instance.selfEvent("指挥部等级To建筑等级总和", data);
    }
    public void playerLvToRankingLv()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家等级", (int)PlayerData.Instance.playerRoleDegree.generalDegree);
        data.Add("军衔等级", (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel);
        Instance.selfEvent("玩家等级对应军衔等级", data);
    }
    //玩家等级对应资源矿点数
    public void playerLvToRource()
    {
        // Counts only mines in the SelfContend state; e.g. four mines of which two are SelfContend
        // give sum 2.
        int sum = 0;
        foreach (ResourceMineData.MineBuildingData item in GameDataManager.Instance.mineData.listMineBuildingData)
        {
            if(item.mineBuildingState == ResourceMineData.EMineBuildingState.SelfContend)
            sum++;
        }
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家等级", (int)PlayerData.Instance.playerRoleDegree.generalDegree);
        data.Add("资源矿点数", sum);
        Instance.selfEvent("玩家等级对应资源矿点数", data);
    }
    //军衔等级平均通关王牌指挥
    public void rankLvToPVP()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("军衔等级", (int)GameDataManager.Instance.playerData.playerRankData.playerRankDegree.rankLevel);
        // The PVP value is a fixed label, so each call reports one clear at the current rank
        // level.
        data.Add("PVP", "通关一次王牌指挥");
        Instance.selfEvent("军衔等级平均通关王牌指挥", data);
    }
    //特殊按钮点击
    public void specialBtnClick(string btnName)
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("按钮名称", btnName);
        Instance.selfEvent("特殊按钮点击", data);
    }
    //主城建筑点击
    public void buidingClick(BuildingData.EBuildingFunctionType buildingType)
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        // The building is reported by its display name from GetBuildingName rather than by its
        // enum value.
        data.Add("建筑名称", GetBuildingName(buildingType));
        Instance.selfEvent("主城建筑点击", data);
    }
    public string GetBuildingName(BuildingData.EBuildingFunctionType buildingType)
    {
        // Default for enum values not listed below: the label is the prefix followed by the
        // value's name as produced by string concatenation of the enum.
        string buildingName = "不明建筑==" + buildingType;
        switch (buildingType)
        {
            case BuildingData.EBuildingFunctionType.GoldFactory:
                buildingName = "金币厂";
                break;
            case BuildingData.EBuildingFunctionType.StoneFactory:
                buildingName = "石矿厂";
                break;
            case BuildingData.EBuildingFunctionType.IronFactory:
                buildingName = "钢材厂";
                break;
            case BuildingData.EBuildingFunctionType.OilFactory:
                buildingName = "石油厂";
                break;


            case BuildingData.EBuildingFunctionType.SoldierCamp:
                buildingName = "兵营";
                break;
            case BuildingData.EBuildingFunctionType.CarFactory:
                buildingName = "战车工厂";
                break;
            case BuildingData.EBuildingFunctionType.TacticsCenter:
                buildingName = "战术中心";
                break;
            case BuildingData.EBuildingFunctionType.TechCenter:
                buildingName = "科技中心";
                break;
            case BuildingData.EBuildingFunctionType.MedalGrant:
                buildingName = "表彰堂";
                break;
            case BuildingData.EBuildingFunctionType.Headquarters:
                buildingName = "指挥部";
                break;
            case BuildingData.EBuildingFunctionType.BaseSquare:
                buildingName = "部队驻地广场";
                break;
            case BuildingData.EBuildingFunctionType.UnitCenter:
                buildingName = "部队升级中心";
                break;
            case BuildingData.EBuildingFunctionType.EliteFactory:
                buildingName = "精英工厂";
                break;
            case BuildingData.EBuildingFunctionType.ShipExchange:
                buildingName = "每日兑换船";
                break;
            case BuildingData.EBuildingFunctionType.ShopTalou:
                buildingName = "主城商店";
                break;


            case BuildingData.EBuildingFunctionType.Component:
                buildingName = "改装中心";
                break;
            case BuildingData.EBuildingFunctionType.TrainFactory:
                buildingName = "火车";
                break;
            case BuildingData.EBuildingFunctionType.ResourceEntrance:
                buildingName = "资源岛入口";
                break;
            default:
                break;
        }
        // Returns either a matched name or the prefixed default; never null.
        return buildingName;
    }

    public void playerPVPCancel(float time)//（玩家ID，取消时间，匹配时间)
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家ID", (int)PlayerData.Instance.roleID);
        // Timestamp is formatted as local time to the second, e.g. "2000-01-31 14:05:09"; time is
        // the matching duration passed in by the caller.
        data.Add("取消时间", System.DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"));
        data.Add("匹配时间", time);
        Instance.selfEvent("取消匹配战争之王", data);
    }
    public void playerPVPSucess(float time)//（玩家ID，成功时间，匹配时间)
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家", (int)PlayerData.Instance.roleID);
        // Same layout as the cancel event, but the player id is stored under the key "玩家" instead
        // of "玩家ID".
        data.Add("成功时间", System.DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"));
        data.Add("匹配时间", time);
        Instance.selfEvent("成功匹配战争之王", data);
    }
    public void startToPlayMovie()//（开始播放视频）：UID
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        // GetUId supplies the id; it is empty while isUse is false and "999999" when
        // ThirdSDKManager has no UID.
        data.Add("UID", GetUId());
        Instance.selfEvent("startToPlayMovie", data);
    }
    public void finishPlayMovie()//（结束播放视频）：UID
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("finishPlayMovie", data);
    }
    /// <summary>
    /// 加载资源步骤
    /// </summary>
    public void deviceLoadResource()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("加载资源", data);
    }
    /// <summary>
    /// 加载资源成功
    /// </summary>
    public void deviceLoadResourceSuccess()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("加载资源成功", data);
    }
    /// <summary>
    /// 步入选择区服
    /// </summary>
    public void stepToSelectServer()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("步入选择区服", data);
        // Besides the regular event, records a one-time "ToSelectGameServernew" event for this
        // user id via CountPlayerEventById.
        CountPlayerEventById("ToSelectGameServer");
    }
    /// <summary>
    /// 选择区服
    /// </summary>
    public void SelectServerSuccess()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("选择区服", data);
    }
    /// <summary>
    /// 步入选择角色
    /// </summary>
    public void stepToSelectRole()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("步入选择角色", data);
    }
    /// <summary>
    /// 选择角色
    /// </summary>
    public void SelectRoleSuccess()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("选择角色", data);
    }
    /// <summary>
    /// 选择阵营
    /// </summary>
    public void SelectCampSuccess()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("选择阵营", data);
    }
    /// <summary>
    /// 随机角色名
    /// </summary>
    public void RandomRoleName()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("随机角色名", data);
    }
    /// <summary>
    /// 输入角色名字
    /// </summary>
    public void InputRoleName()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("输入角色名", data);
    }
    /// <summary>
    /// 完成角色名创建
    /// </summary>
    public void CreateRoleName()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("UID", GetUId());
        Instance.selfEvent("角色名创建完成", data);
    }

    /// <summary>
    /// 开始loading
    /// </summary>
    public void StartToLoading()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        // Loading events identify the player by role id, unlike the login-flow events above that
        // use GetUId.
        data.Add("玩家ID", (int)PlayerData.Instance.roleID);
        Instance.selfEvent("开始loading", data);
    }
    /// <summary>
    /// 加载某步骤完成数
    /// </summary>
    public void LoadingSuccess()
    {
        Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
        data.Add("玩家ID", (int)PlayerData.Instance.roleID);
        Instance.selfEvent("loading完成数", data);
    }

    /// <summary>
    /// 按照设备统计不重复用户数
    /// </summary>
    public void CountPlayerEventByMac(string Ename)
    {
        // The PlayerPrefs key joins the device identifier and the event name, so the marker is per
        // device and per event name.
        string test = PlayerPrefs.GetString(SystemInfo.deviceUniqueIdentifier + Ename, string.Empty);
        if (test == string.Empty || string.IsNullOrEmpty(test))
        {
            // The marker is written before selfEvent runs, so if isUse is false at that moment the
            // event is never sent for this device and name later either.
            PlayerPrefs.SetString(SystemInfo.deviceUniqueIdentifier + Ename, "helloworld");

            Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
            data.Add("事件时间", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Reported under the name with "new" appended, e.g. "Launch" becomes "Launchnew",
            // together with the current local time.
            Instance.selfEvent(Ename + "new", data);
        }
    }
    /// <summary>
    /// 按照UId统计不重复用户数
    /// </summary>
    public void CountPlayerEventById(string Ename)
    {
        // The key joins the user id and event name, e.g. UID "123" and "ToSelectGameServer" give
        // "123ToSelectGameServer"; users without a UID all share the "999999" prefix, and while
        // isUse is false the prefix is empty.
        string test = PlayerPrefs.GetString(GetUId() + Ename, string.Empty);
        if (test == string.Empty || string.IsNullOrEmpty(test))
        {
            // Any non-empty stored value marks the event as already reported, so later calls with
            // the same key skip reporting.
            PlayerPrefs.SetString(GetUId() + Ename, "helloworld");

            Dictionary<string, System.Object> data = new Dictionary<string, System.Object>();
            data.Add("事件时间", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            Instance.selfEvent(Ename + "new", data);
        }
    }

    /// <summary>
    /// 获取UId
    /// </summary>
    string GetUId()
    {
        // While reporting is disabled the id is empty, which also changes the PlayerPrefs keys
        // built by CountPlayerEventById.
        if (!isUse)
            return string.Empty;
        string result = ThirdSDKManager.Instance.GetUID();
        // Null or empty UIDs fall back to the fixed id "999999", so events still carry a non-empty
        // UID.
        if (result == null || result == string.Empty)
        {
            result = "999999";
        }
        return result;
    }
}
