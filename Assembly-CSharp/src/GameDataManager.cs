using UnityEngine;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 游戏数据管理器
/// Owner of every game data object: each XxxData.Instance returns the field here. InitialData
/// makes them anew (at start and on a restart); the Fill methods copy what the game server sends
/// about the player into them.
/// </summary>
public class GameDataManager : MonoBehaviour
{
    public PlayerData playerData;
    public CommonData commonData;
    public BuildingData buildingData;
    public ArmyData armyData;
    public BaseData baseData;
    public BattleData battleData;
    public TechData techData;
    public TacticsData tacticsData;
    public BlackTechData blackTechData;
    public BufferData bufferData;
    public DepotData depotData;
    public Equipdata equipData;
    public PartsData partsData;
    public MedalData medalData;
    public VipData vipData;
    public ActivityData activityData;
    public MallData mMalldata;
    public TaskData taskData;
    public CopyData copyData;
    public CopyDataElite copyDataElite;
    public SuperCopyData superCopyData;
    public PVPData pvpData;
    public PVPRuntimeData pvpRuntimeData;
    public ResourceMineData mineData;
    public SelectCampData selectcampdata;
    public ArenaData arenaData;
    public BossWarData bossWarData;
    public BloodDefenderData mBloodDefenderData;
    public FuckJapanData fuckJapanData;
    public FactionBattleData factionBattleData;
    public CorpsData corpsData;
    public StrategicData strategicData;
    public UIAtlasData uiAtlasData;

    private static GameDataManager instance = null;
    public static GameDataManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(GameDataManager)) as GameDataManager;
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// 初始化数据: a new object for every data class. The player comes first, as the others read
    /// it while they are made.
    /// </summary>
    public void InitialData()
    {
        playerData = new PlayerData();
        commonData = new CommonData();
        buildingData = new BuildingData();
        armyData = new ArmyData();
        baseData = new BaseData();
        battleData = new BattleData();
        techData = new TechData();
        tacticsData = new TacticsData();
        blackTechData = new BlackTechData();
        bufferData = new BufferData();
        depotData = new DepotData();
        equipData = new Equipdata();
        partsData = new PartsData();
        medalData = new MedalData();
        vipData = new VipData();
        activityData = new ActivityData();
        mMalldata = new MallData();
        taskData = new TaskData();
        copyData = new CopyData();
        copyDataElite = new CopyDataElite();
        superCopyData = new SuperCopyData();
        pvpData = new PVPData();
        pvpRuntimeData = new PVPRuntimeData();
        mineData = new ResourceMineData();
        selectcampdata = new SelectCampData();
        arenaData = new ArenaData();
        bossWarData = new BossWarData();
        mBloodDefenderData = new BloodDefenderData();
        fuckJapanData = new FuckJapanData();
        factionBattleData = new FactionBattleData();
        corpsData = new CorpsData();
        strategicData = new StrategicData();
        uiAtlasData = new UIAtlasData();
    }

    /// <summary>
    /// The role the game server sent (Enter_Game, Create_Player, the role push): the player's
    /// base, wealth, degrees and the buildings.
    /// </summary>
    public void FillPlayerData(Player_Role role)
    {
        if (role == null)
            return;
        playerData.UpdateData(role);
        buildingData.UpdateBuildingData(role);
        ObserverManager.Instance.Notify(ObserverManager.EType.RoleDataChange);
    }

    public void FillTechData(Player_Tech_Res res)
    {
        techData.techList.Clear();
        techData.techList.AddRange(res.techList);
        ObserverManager.Instance.Notify(ObserverManager.EType.TechListRefresh);
    }

    public void FillTacticsData(Player_Tactics_Res res)
    {
        tacticsData.UpdateTacticsData(res);
        ObserverManager.Instance.Notify(ObserverManager.EType.TacticsListRefresh);
    }

    /// <summary>
    /// The queues the request asked for (type 1) are copied: building upgrades, unit production,
    /// tactics and tech upgrades, unit upgrades.
    /// </summary>
    public void FillPlayerQueue(Player_Queue_Res res)
    {
        if (res.buildingType == 1)
            buildingData.UpdateBuildingUpgradeData(res.buildingQueueList);
        if (res.battleUnitType == 1)
            armyData.SetBattleUnitProduceUpdate(res.roleBattleUnitList);
        if (res.tacticsType == 1)
            tacticsData.setTacticsUpgradeUpdate(res.roleTactics);
        if (res.techType == 1)
            techData.setTechnologyUpgradeUpdate(res.roleTech);
        if (res.unitUpdateType == 1)
            armyData.setBattleUnitUpgradeUpdate(res.roleUnitUpdate);
    }

    /// <summary>
    /// The end of a unit's construction (unitOp 3): the request goes to the game server with the
    /// caller's callback that rides on the packet.
    /// </summary>
    public void HandleContructEnd(Packet packet)
    {
        GSNetManager.Instance.SendPacket(packet, packet.callback);
    }

    /// <summary>
    /// After the login: ends the login packet filter, asks the game server for the data the base
    /// needs (tech, tactics, units, queues, tasks, the campaign's copies, medals, depot, the medal machine) and calls done when every answer is
    /// in; the units come before the queues, whose unit production entries are built on them.
    /// </summary>
    public void ChekAndRequireLauchingData(System.Action done)
    {
        NetManager.loginState = NetManager.ELoginState.LoginOver;
        // What the chat, the activity centre, the base's activity entries and the start's pop-ups read
        // and nothing else asks for: the chat history, the running activities, the seven-day and
        // copy-progress lists, the online reward; then the start's pop-up queue.
        NetSender.Instance.CHAT_LIST_REQ(ChatTypeEnum.WORLD);
        NetSender.Instance.CHAT_LIST_REQ(ChatTypeEnum.FRIEND);
        if (playerData.roleIsInFaction)
        {
            // The corps the player is in (the chat's corps channel and the base's corps tips read it;
            // its answer's handler keeps it), its chat and news.
            NetSender.Instance.faction_member_info();
            NetSender.Instance.CHAT_LIST_REQ(ChatTypeEnum.FACTION);
            NetSender.Instance.Faction_Dynamic_Info();
        }
        NetSender.Instance.Activity_operation_info_req();
        NetSender.Instance.GetActivity_Create_List();
        NetSender.Instance.GetActivity_Copy_List();
        NetSender.Instance.Activity_Online_List();
        GameStartTaskControl.Instance.Initialize();

        int waiting = 9;
        NetManager.RevCallBackWithPacket answered = delegate(Packet p)
        {
            waiting--;
            if (waiting == 0 && done != null)
            {
                done();
            }
        };
        // The daily train's and the exchange ship's states, which the base reads as it builds them,
        // and the limited super-unit activity, whose entry the main window shows while it runs.
        NetSender.Instance.Daily_Award_Type_Req(null);
        NetSender.Instance.Daily_Exchange_Type_Req(null);
        activityData.GetActivityLimitsDataFromServer();
        // The recharge and consumption gifts' lists and the slot machine's round, which the activity
        // centre's list and pages read; the continuous gifts' list is taken against the player's.
        NetSender.Instance.Pay_gift_query_req(PayTypeEnum.CONTINUE);
        foreach (PayTypeEnum pay in new[] { PayTypeEnum.FIRST, PayTypeEnum.FIRSTTIME, PayTypeEnum.CONTINUE, PayTypeEnum.ACCUMUL, PayTypeEnum.ACCUMULTIME })
            NetSender.Instance.Pay_dic_gift_req(pay);
        NetSender.Instance.Consume_dic_gift_req();
        NetSender.Instance.Activity_slot_info();
        NetSender.Instance.PlayerTech(answered);
        NetSender.Instance.Player_Tactics_Req(answered);
        NetSender.Instance.Player_Battle_Unit_Req(answered);
        NetSender.Instance.PlayerQueue(answered);
        taskData.UpdateDataFromServer(answered);
        copyData.UpdateLaunchingData(answered);
        // The medal list and the depot, which the base's windows read and nothing else asks for.
        medalData.UpdateDataFromServer(answered);
        NetSender.Instance.Item_Player_Own_Request(answered);
        // The medal machine's state, which the base reads as it is entered (its helicopter).
        medalData.mallMedalInfo.UpdateFromServer(() => answered(null));
    }

    /// <summary>
    /// 进入第一场战斗: the scripted first battle instead of the base.
    /// </summary>
    public void Set2FirstBattle()
    {
        battleData.InitFirstBattleData();
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.FirstBattle, true);
    }
}
