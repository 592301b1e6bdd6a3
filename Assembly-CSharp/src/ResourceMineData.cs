/*
 * Holds the client-side state for resource-mine battles and zone (plunder) battles: mine and zone
 * entries registered by their building controls, the currently selected targets, and cached server
 * replies. UpdateMineDataFromServer requests the mine list and copies each server record into the
 * matching registered entry, which then refreshes its bound control; records with no registered
 * entry are dropped. The attack and revenge paths all follow the same order: check that the player
 * has battle units, refresh from the server, refuse online or protected opponents, optionally
 * confirm giving up the player's own protection, then set BattleData and switch the game state to
 * Battle. GetMineBattleReportDuringOffline chains the zone-log and mine-log requests and shows one
 * report of the fights that happened after the last logout. Each entry can also run a protection
 * countdown timer. SelectCampData is a small holder reached through the same GameDataManager.
 */
using System;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using rennotia;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 资源矿对战数据
/// </summary>
public class ResourceMineData : GameData
{
    /// <summary>
    /// Filled only through InitBuildingDataByBuildingControl, which adds no duplicate check.
    /// Lookups scan the list and return the first entry with the given resMineID, so a later
    /// duplicate is never found. Release empties the list.
    /// </summary>
    public List<MineBuildingData> listMineBuildingData = new List<MineBuildingData>();
    /// <summary>
    /// Filled through InitBuildingDataByZoneControl and searched on reszMineID by
    /// GetZoneResourceBuilding. It is separate from listZone, which GetZoneBuildingData searches
    /// instead.
    /// </summary>
    public List<ZoneBuildingData> listzoneBuildingData = new List<ZoneBuildingData>();

    /// <summary>
    /// Assigned by DoRevange, and BattleSceneName reads its configured map scene.
    /// </summary>
    public MineBuildingData selectMineData = null;//待选中矿区
    public ZoneBuildingData selectZoneData = null;
    public Mine_Defense_Info_Res mineDefenseInfo;
    /// <summary>
    /// Cached harvest query reply that GetMineResourceHarvstMes searches by produce type.
    /// </summary>
    public Mine_Harvest_Query_Res mineHarvstQRes;
    public MineBuildingData LastWinResourceMine;
    public Zone_Defense_Info_Res zoneDefenseInfo;
    /// <summary>
    /// Scanned by IsHaveZoneReverge.
    /// </summary>
    public List<Zone_Battle_Info_Mes> zoneLogList = new List<Zone_Battle_Info_Mes>();
    public List<ZoneBuildingData> listZone = new List<ZoneBuildingData>();


    /// <summary>
    /// Returns the object held by GameDataManager rather than a static field of this class, so
    /// every caller shares that one instance.
    /// </summary>
    public static ResourceMineData Instance
    {
        get { return GameDataManager.Instance.mineData; }
    }

    public string BattleSceneName
    {
        get
        {
            // Returns an empty string when no mine is selected.
            if (selectMineData != null)
                return selectMineData.dicResourceMine.mapScence;
            return string.Empty;
        }
    }

    public bool IsHaveZoneReverge()
    {
        bool result = false;
        // Stops at the first log whose battleResult is 1001 and whose isRevanche flag is set. An
        // empty list gives false.
        foreach (var log in zoneLogList)
        {
            if (log.battleResult == 1001 && log.isRevanche)
            {
                result = true;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// One row of the offline report. Zone logs fill all four resource fields directly. Mine logs
    /// fill only the field that matches their produce type.
    /// </summary>
    public class BattleReportData
    {
        public int roleID;
        public string roleName;
        public string avatar;
        public int grade;
        public int level;

        public bool success;
        public string time;

        public int stone;
        public int iron;
        public int oil;
        public int gold;
    }

    /// <summary>
    /// Issues the zone-log request first and the mine-log request from inside its reply, so both
    /// replies land in one list in that order. Only then is the report window shown, or, if nothing
    /// qualified, GameStartTaskControl is notified. othersCallback runs only on the window path.
    /// </summary>
    public void GetMineBattleReportDuringOffline(System.Action othersCallback = null)
    {
        // Keeps a log only when its battleTime is strictly later than lastLogoutServerTime. A
        // fight logged at exactly the logout time is excluded.
        Func<long, bool> callback = delegate(long time)
        {
            if (time > GameSettingManager.Instance.lastLogoutServerTime)
                return true;
            return false;
        };

        // Captured by both nested callbacks, so zone and mine entries are collected together, with
        // zone entries first.
        List<BattleReportData> reportData = new List<BattleReportData>();
        NetSender.Instance.Zone_Battle_Log(delegate(Packet p)
        {
            Zone_Battle_Log_Res res = p.data as Zone_Battle_Log_Res;
            // Zone entries are added only when errorCode is 10000. In every case the mine-log
            // request below is still sent.
            if (res.errorCode == 10000)
            {
                List<Zone_Battle_Info_Mes> revanched = new List<Zone_Battle_Info_Mes>();
                // The revenged list and the attacked list are merged and filtered alike. In both,
                // success is true whenever battleResult differs from 1001.
                revanched.AddRange(res.revanchedList);
                revanched.AddRange(res.attackedList);
                foreach (var log in revanched)
                {
                    if(!callback(log.battleTime))
                        continue;

                    reportData.Add(new BattleReportData() { roleID = log.attackerRoleId, roleName = log.attackerRoleName,
                    avatar = log.attackerAvatar, grade = log.attackerRoleGrade, level = log.attackerGeneralDegree, success = (log.battleResult != 1001)
                    , time = HelpUtil.JsTime2CSharpWithoutSeconds(log.battleTime), stone = log.rewardStone, oil = log.rewardOil, iron = log.rewardIron, gold = log.rewardGold});
                    
                }
            }

            // Nested so that it runs only after the zone reply has been handled.
            NetSender.Instance.Mine_Battle_Log(delegate(Packet pp)
            {
                Mine_Battle_Log_Res rs = pp.data as Mine_Battle_Log_Res;
                if (rs.errorCode == 10000)
                {
                    if (rs.attackedList!=null)
                        foreach (var log in rs.attackedList)
                        {
                            if(!callback(log.battleTime))
                                continue;

                            // A mine log carries a single rewardResource plus a produceResType: 1
                            // goes to gold, 2 to stone, 3 to oil and 4 to iron. For example, type
                            // 3 with rewardResource 500 gives oil 500 and zero for the rest. Any
                            // other type leaves all four at zero.
                            reportData.Add(new BattleReportData() { roleID = log.attackerRoleId, roleName = log.attackerRoleName,
                            avatar = log.attackerAvatar, grade = log.attackerRoleGrade, level = log.attackerGeneralDegree, success = (log.battleResult != 1001)
                            , time = HelpUtil.JsTime2CSharpWithoutSeconds(log.battleTime), stone = (log.produceResType == 2? log.rewardResource : 0), oil = (log.produceResType == 3? log.rewardResource : 0),
                            iron = (log.produceResType == 4? log.rewardResource : 0), gold = (log.produceResType == 1? log.rewardResource : 0)});
                        }
                }

                // The completion callback of ShowWindowAsync is where othersCallback is called.
                // The empty branch notifies the start-task controller instead and never calls
                // othersCallback.
                if (reportData.Count > 0)
                    GUIManager.Instance.ShowWindowAsync<GUIMineBattleReport>(reportData, gui =>
                    {
                        if (othersCallback != null)
                            othersCallback();
                    });
                else
                    GameStartTaskControl.Instance.NotifyTaskExcute();
            });

        });
    }

    public void InitBuildingDataByBuildingControl(MineBuildingData data)
    {
        listMineBuildingData.Add(data);
    }

    public void InitBuildingDataByZoneControl(ZoneBuildingData data)
    {
        listzoneBuildingData.Add(data);
    }


    /// <summary>
    /// Linear search that returns the first match or null. Only entries registered by building
    /// controls are found.
    /// </summary>
    public MineBuildingData GetMineResourceBuilding(int resMineID)
    {
        foreach (MineBuildingData data in listMineBuildingData)
        {
            if (data.resMineID == resMineID)
                return data;
        }

        return null;
    }
    /// <summary>
    /// Matches on reszMineID within listzoneBuildingData, not within listZone.
    /// </summary>
    public ZoneBuildingData GetZoneResourceBuilding(int resMineID)
    {
        foreach (ZoneBuildingData  data in listzoneBuildingData)
        {
            if (data.reszMineID == resMineID)
                return data;
        }

        return null;
    }


    /// <summary>
    /// Fetches the mine list, pushes each record into its registered entry, tells observers how
    /// many mines the player now holds, updates zone entries, and then may advance the mine guide.
    /// Nothing happens unless errorCode is 10000.
    /// </summary>
    public void UpdateMineDataFromServer()
    {
        NetSender.Instance.Mine_List(delegate(Packet p)
        {
            Mine_List_Res res = p.data as Mine_List_Res;
            if (res.errorCode == 10000)
            {
                // Counted after each entry's update, so it reflects the new server state. It is
                // sent to observers as a one-element object array.
                int selfContendNum = 0;
                foreach (Mine_Info_Mes data in res.mineList)
                {
                    Debug.Log(data.resMineID);
                    // Server records whose resMineID has no registered entry are ignored.
                    MineBuildingData dataMine = GetMineResourceBuilding(data.resMineID);
                    if (dataMine != null)
                    {
                        //update local data
                        dataMine.UpdateData(data);
                        // Only entries that already exist are updated and counted.
                        if (dataMine.mineBuildingState == EMineBuildingState.SelfContend)
                            selfContendNum += 1;
                    }
                }

                //for guideMine
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshMinedata, new object[] { selfContendNum });

                foreach (var data in res.zoneList)
                {
                    // Zone records with otherRoleId 0 are skipped, so their local entries keep
                    // their previous info.
                    if (data.otherRoleId != 0)
                    {
                        Debug.Log(data.resMineID);
                        ZoneBuildingData zoneData = GetZoneResourceBuilding(data.resMineID);
                        if (zoneData != null)
                        {
                            //update local data
                            zoneData.UpdateData(data);
                        }
                    }
                }





                //for guideMine 点击金矿图标三维
                if (GuideManager2.instance.ableGuide == true)
                    GuideManager2.instance.guideStepListFor_Mine.TryToShowThisStep(GuideStepForMine.StepEnum.GuideMine_GrabClickGoldField3D);
            }
        });

    }

    /// <summary>
    /// Empties only the two control-registered lists. The selections, logs, listZone, the cached
    /// replies and the protection flag are left as they are.
    /// </summary>
    public void Release()
    {
        listMineBuildingData.Clear();
        listzoneBuildingData.Clear();
    }

    /// <summary>
    /// 通过矿场ID，获取数据
    /// </summary>
    public MineBuildingData GetMineBuildingData(int resMineID)
    {
        // Returns null for a null or empty list before searching. Otherwise this behaves like
        // GetMineResourceBuilding.
        if (listMineBuildingData == null || listMineBuildingData.Count < 1)
            return null;

        foreach (var data in listMineBuildingData)
        {
            if (resMineID == data.resMineID)
                return data;
        }
        return null;
    }

    /// <summary>
    /// 获取资源采集的信息
    /// </summary>
    public Mine_Resource_Mes GetMineResourceHarvstMes(int havstType)
    {
        // Returns the first harvest entry of the requested produce type, or null when no query
        // reply is cached.
        if (mineHarvstQRes!=null && mineHarvstQRes.harvestRes != null)
        {
            foreach (Mine_Resource_Mes data in mineHarvstQRes.harvestRes)
            {
                if (data.produceResType ==  havstType)
                    return data;
            }
        }
        return null;
    }

    /// <summary>
    /// 替补复仇的职责
    /// </summary>
    public void DoRevange(Mine_Battle_Info_Mes battleInfo)
    {
        // A registered entry is reused with its current state. When none exists, a fresh entry is
        // built from the ID alone and is not added to listMineBuildingData.
        MineBuildingData data = GetMineBuildingData(battleInfo.resMineID);
        // Set before attacking so that BattleSceneName points at this mine.
        selectMineData = data;
        if (data != null)
            data.DoAttack();
        else
        {
            Mine_Info_Mes dat = new Mine_Info_Mes()
            {
                resMineID = battleInfo.resMineID,
                resMineInstanceID = battleInfo.resMineInstanceID,
                otherCampId = battleInfo.attackerCampId
            };
            // A fresh entry has state Base and no mMineInfo, so DoAttack takes the refresh path.
            // UpdateFromServer then calls back at once, and the null-info check treats the
            // opponent as offline and starts the battle.
            data = new MineBuildingData(dat.resMineID);
            selectMineData = data;
            data.DoAttack();
        }
    }

    public void DoZoneRevange(Zone_Battle_Info_Mes battleInfo)
    {
        // Builds a throwaway entry flagged as a revenge, carrying the battle log ID. Its
        // Zone_Info_Mes holds only the resMineID, and no server refresh or online check of the
        // zone is made here.
        ZoneBuildingData zb = new ZoneBuildingData(battleInfo.resMineID);
        zb.reszMineID = battleInfo.resMineID;
        zb.isRevanche = true;
        zb.blogMineID = battleInfo.battleLogID;
        zb.Zone_Info_Mes = new Zone_Info_Mes();
        zb.Zone_Info_Mes.resMineID = battleInfo.resMineID;
        // The checks run in this order: battle units, then whether the opponent is online (from
        // the log), then the player's own protection.
        if (!ArmyData.Instance.PlayerHasBattleUnits)
        {
            GUIManager.Instance.ShowWindowAsync<GUIArmySupplyConfirm>();
            return;
        }
        if (battleInfo.isOnline)
        {
            GUIConfirm.Confirm(
                    LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                     LocalConfigManager.Instance.GetScriptWordByID(80000625, "该玩家在线，请攻打其他资源岛")
                        , null, null);
            return;
        }
        // selectZoneData is assigned only when the battle actually starts, which on the protected
        // path means only after the player confirms.
        Action callback = () =>
        {
            selectZoneData = zb;
            BattleData.Instance.battleType = BattleData.EBattleType.ZoneMine;
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
        };
        // Reads the flag through the shared Instance. While it is true, attacking needs an
        // explicit confirmation, and cancelling does nothing.
        if (ResourceMineData.Instance.isProtected)
        {
                //发动进攻会结束保护状态，是否确定继续进攻?
                GUIConfirm.Confirm(
                    LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                     LocalConfigManager.Instance.GetScriptWordByID(80001469, "发动进攻会结束保护状态，是否确定继续进攻?")
                        , () => { callback(); }, null);
        }
        else
        {
            callback();
        }
    }
    public bool isFirstWinMine = false;
    /// <summary>
    /// 掠夺迎敌信息
    /// </summary>
    /// <param name="callback"></param>
    public void GetZoneDefenseInfo(Action<Zone_Defense_Info_Res> callback)
    {
        // The first successful reply is cached in MyZone_Defense_Info, and later calls get the
        // cached value without a network request. A reply with an error code hides the radar but
        // never invokes the callback.
        if (MyZone_Defense_Info == null)
        {
            GUIRadar.Instance.Show();
            Action actoin = () =>
                NetSender.Instance.Zone_Defense_Info((int) PlayerData.Instance.roleID, delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Zone_Defense_Info_Res res = p.data as Zone_Defense_Info_Res;
                    if (res.errorCode == 10000)
                    {
                        MyZone_Defense_Info = res;
                        if (callback != null)
                            callback(res);
                    }
                });
             actoin();

        }
        else if (callback != null)
        {
            callback(MyZone_Defense_Info);
        }
    }
    /// <summary>
    /// 通过矿场ID，获取数据
    /// </summary>
    public ZoneBuildingData GetZoneBuildingData(int resMineID)
    {
        // Searches listZone, not the control-registered zone list, and matches on reszMineID.
        if (listZone == null || listZone.Count < 1)
            return null;

        foreach (var data in listZone)
        {
            if (resMineID == data.reszMineID)
                return data;
        }
        return null;
    }
    public Zone_Defense_Info_Res MyZone_Defense_Info;//防守日志
    /// <summary>
    /// When true, both zone attack paths ask for confirmation before the battle starts.
    /// </summary>
    public bool isProtected = false;//自身是否在保护期
    public ZoneBuildingData selectZone;
    public Zone_Defense_Info_Res Zone_Defense_Info_Res;

    #region MineBuild
    /// <summary>
    /// 矿区建筑信息
    /// </summary>
    public class MineBuildingData
    {
        /// <summary>
        /// The value stored in baseBuildingResMineID marks the base building, for which the
        /// constructor loads no configuration.
        /// </summary>
        public int resMineID;//客户端唯一标识

        public EMineBuildingState mineBuildingState;

        public MineBuildingControl building;
        public Mine_Info_Mes mMineInfo;//矿山信息

        #region 读表数据
        public DicResourceMine dicResourceMine;
        public DicMineBuilding dicMineBuilding;
        public DicResourceMineType dicResourceMineType;
        #endregion

        /// <summary>
        /// Created by SetProtection and set back to null by OnTickEnd. IsProtecting and remianTime
        /// depend on it.
        /// </summary>
        private TimeManager.Timer mTimer = null;//保护时间倒计时
        #region functions
        public MineBuildingData(int resMineID)
        {
            // For the base-building ID the three config fields stay null.
            this.resMineID = resMineID;
            if (resMineID == baseBuildingResMineID)
                return;
            dicResourceMine = LocalConfigManager.Instance.GetDicResourceMine(resMineID);
            // The building row is looked up by the building ID and level from the resource-mine
            // row, so the order of these three loads matters.
            dicMineBuilding = LocalConfigManager.Instance.GetDicMineBuilding(dicResourceMine.mineBuildingID, dicResourceMine.mineBuildingLevel);
            dicResourceMineType = LocalConfigManager.Instance.GetDicResourceMineType(dicResourceMine.resMineTypeID);
        }

        /// <summary>
        /// Replaces the server info, casts mineState into the enum and reloads the building and
        /// type rows through dicResourceMine. It calls UpdateStatus on building, so a control must
        /// be bound first.
        /// </summary>
        public void UpdateData(Mine_Info_Mes info)
        {
            mMineInfo = info;
            mineBuildingState = (EMineBuildingState)info.mineState;
            dicMineBuilding = LocalConfigManager.Instance.GetDicMineBuilding(dicResourceMine.mineBuildingID, dicResourceMine.mineBuildingLevel);
            dicResourceMineType = LocalConfigManager.Instance.GetDicResourceMineType(dicResourceMine.resMineTypeID);
            building.UpdateStatus();
        }


        /// <summary>
        /// NPC-held mines give the configured NPC name and enemy-held mines give the server's
        /// player name. Base and self-held mines give an empty string.
        /// </summary>
        public string EnemyName
        {
            get
            {
                //基础建筑没有敌人
                //npc控制的敌方
                if (mineBuildingState == EMineBuildingState.NPCContend)
                {
                    return NPCContendName;
                }
                //它人控制的敌方
                else if (mineBuildingState == EMineBuildingState.EnemyContend)
                {
                    return mMineInfo.otherRoleName;
                }
                return string.Empty;
            }
        }

        public string NPCContendName
        {
            get
            {
                return LocalConfigManager.Instance.GetWordByID(dicResourceMine.NPCName);
            }
        }

        /// <summary>
        /// Without server info no request is sent and the callback runs at once. With info, the
        /// callback runs after every reply, but the data is replaced only when errorCode is 10000.
        /// </summary>
        public void UpdateFromServer(NetManager.RevCallBack callBack)
        {
            if (mMineInfo != null)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Mine_Info(mMineInfo.resMineInstanceID, delegate(Packet p)
                    {
                        Mine_Info_Res res = p.data as Mine_Info_Res;
                        GUIRadar.Instance.Hide();
                        if (res.errorCode == 10000)
                        {
                            UpdateData(res.mineList);
                        }
                        if (callBack != null)
                            callBack();
                    }
                    );
            }
            else if (callBack != null)
                callBack();
        }

        /// <summary>
        /// 替换其他玩家，通过服务器
        /// </summary>
        public void DoChangePlayer(NetManager.RevCallBack callBack)
        {
            // Without server info no request is made and the callback is still invoked.
            if (mMineInfo == null)
            {
                if (callBack != null)
                    callBack();
                return;
            }
            GUIRadar.Instance.Show();
            //此处 发送 Mine_ID
            NetSender.Instance.Mine_Change_Player(mMineInfo.resMineInstanceID, delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Mine_Change_Player_Res res = p.data as Mine_Change_Player_Res;
                    // On any other error code the current info is kept, but the callback below
                    // still fires.
                    if (res.errorCode == 10000)
                    {
                        UpdateData(res.newMineInfo);
                    }
                    if (callBack != null)
                        callBack();
                }
                );
        }

        /// <summary>
        /// 设置保护时间
        //“剩余保护时间”= 掠夺保护时间-（服务器当前时间-和矿掠夺玩家战斗的时间）		
        /// </summary>
        public void SetProtection(float protectTime)
        {
            if (mTimer == null)
                mTimer = new TimeManager.Timer(protectTime, null, OnTickEnd);
            else
            {
                mTimer.Reset();
                mTimer.continueTime = protectTime;
            }
        }
        
        /// <summary>
        /// Dropping the timer makes IsProtecting false and remianTime 0. RegisterTimer then does
        /// nothing until SetProtection runs again.
        /// </summary>
        public void OnTickEnd()
        {
            mTimer = null;
        }

        /// <summary>
        /// 保护状态
        /// </summary>
        public bool IsProtecting
        {
            get
            {
                // For example, with continueTime 30 and passedTime 10 this is true, and remianTime
                // is 20.
                return mTimer != null && mTimer.passedTime < mTimer.continueTime;
            }
        }

        /// <summary>
        /// 保护的剩余时间
        /// </summary>
        public float remianTime
        {
            get
            {
                return mTimer == null ? 0 : (mTimer.continueTime - mTimer.passedTime);
            }
        }

        /// <summary>
        /// Does nothing when no timer exists, so listeners must be registered after SetProtection.
        /// </summary>
        public void RegisterTimer(TimeManager.Timer.Tick onTick, TimeManager.Timer.Done onDone)
        {
            if (mTimer != null)
                mTimer.Register(onTick, onDone);
        }

        public void UnRegisterTimer(TimeManager.Timer.Tick onTick, TimeManager.Timer.Done onDone)
        {
            if (mTimer != null)
                mTimer.UnRegister(onTick, onDone);
        }

        /// <summary>
        /// 攻击矿区
        /// </summary>
        public void DoAttack()
        {
            Debug.Log("BtnAttack");
            if (!ArmyData.Instance.PlayerHasBattleUnits)
            {
                GUIManager.Instance.ShowWindowAsync<GUIArmySupplyConfirm>();
                return;
            }

            if (mineBuildingState == EMineBuildingState.NPCContend)
            {
                BattleData.Instance.battleType = BattleData.EBattleType.ResourceMine;
                BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
            }
            else
            {
                UpdateFromServer(delegate()
                {
                    // A missing mMineInfo counts as an offline opponent, so the battle starts.
                    if (mMineInfo == null || !mMineInfo.otherIsOnline)
                    {
                        BattleData.Instance.battleType = BattleData.EBattleType.ResourceMine;
                        BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
                        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
                    }
                    else
                    {
                        GUIConfirm.Confirm(
                        LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                         LocalConfigManager.Instance.GetScriptWordByID(80000625, "该玩家在线，请攻打其他资源岛")
                            , null, null);
                    }
                });
            }
        }
        /// <summary>
        /// Static and shared by every entry. The constructor compares against it to skip the config
        /// loads.
        /// </summary>
        public static int baseBuildingResMineID = 10000;//跳去的建筑
        #endregion
    }
    #endregion
    /// <summary>
    /// 掠夺信息
    /// </summary>
    public class ZoneBuildingData
    {
        /// <summary>
        /// Replaced wholesale by UpdateData. DoChangePlayer does nothing while it is null.
        /// </summary>
        public Zone_Info_Mes Zone_Info_Mes;//掠夺信息
        public bool isRevanche = false;//是否复仇
        public long blogMineID;
        /// <summary>
        /// The lookup key, and the ID that UpdateFromServer sends to the server.
        /// </summary>
        public int reszMineID;
        public ZoneBuildingControl zbuilding;
        private TimeManager.Timer mTimer = null;//保护时间倒计时

        #region functions
        public ZoneBuildingData(int resMineID)
        {
            reszMineID = resMineID;
        }

        public void UpdateData(Zone_Info_Mes info)
        {
            Zone_Info_Mes = info;
            // A ZoneBuildingControl must already be bound to zbuilding.
            zbuilding.UpdateStatus();
        }

        public string EnemyName
        {
            get
            {
                if (Zone_Info_Mes != null)
                    return Zone_Info_Mes.otherRoleName;
                return string.Empty;
            }
        }

        public void UpdateFromServer(NetManager.RevCallBack callBack)
        {
            // Sends a request only for positive IDs. The reply is applied whenever zoneList is
            // non-null, without checking errorCode, and the callback runs either way.
            if(reszMineID>0)
            {
                GUIRadar.Instance.Show();
                NetSender.Instance.Zone_info_req(reszMineID, delegate(Packet p)
                {
                    GUIRadar.Instance.Hide();
                    Zone_Info_Res res = p.data as Zone_Info_Res;
                    if (res.zoneList != null)
                    {
                        UpdateData(res.zoneList);
                    }
                    if (callBack != null)
                        callBack();
                }
                    );
            }
            else if (callBack != null)
                callBack();
        }

        /// <summary>
        /// 替换其他玩家，通过服务器
        /// </summary>
        public void DoChangePlayer(NetManager.RevCallBack callBack)
        {
            if (Zone_Info_Mes == null)
            {
                if (callBack != null)
                    callBack();
                return;
            }
            GUIRadar.Instance.Show();
            //此处 发送 Mine_ID
            NetSender.Instance.Zone_Change_Player(Zone_Info_Mes.resMineID, delegate(Packet p)
            {
                GUIRadar.Instance.Hide();
                Zone_Change_Player_Res res = p.data as Zone_Change_Player_Res;
                // When the server returns the same opponent ID and name, a tip says no matching
                // player was found. The returned info is still applied.
                if (res.newZoneInfo != null)
                {
                    //对手相同 服务器返回的mes是没有找到合适对手的结果
                    if (Zone_Info_Mes.otherRoleId ==
                            res.newZoneInfo.otherRoleId &&
                         Zone_Info_Mes.otherRoleName == res.newZoneInfo.otherRoleName)
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001345, "该掠夺矿点更换玩家未找到战力值相匹配的玩家，请稍后再试"), UIUtil.Color32Define.Green);
                    UpdateData(res.newZoneInfo);
                }
                if (callBack != null)
                    callBack();
            }
            );
        }

        /// <summary>
        /// 设置保护时间
        //“剩余保护时间”= 掠夺保护时间-（服务器当前时间-和矿掠夺玩家战斗的时间）		
        /// </summary>
        public void SetProtection(float protectTime)
        {
            if (mTimer == null)
                mTimer = new TimeManager.Timer(protectTime, null, OnTickEnd);
            else
            {
                mTimer.Reset();
                mTimer.continueTime = protectTime;
            }
        }

        public void OnTickEnd()
        {
            mTimer = null;
        }

        /// <summary>
        /// 保护状态
        /// </summary>
        public bool IsProtecting
        {
            get
            {
                return mTimer != null && mTimer.passedTime < mTimer.continueTime;
            }
        }

        /// <summary>
        /// 保护的剩余时间
        /// </summary>
        public float remianTime
        {
            get
            {
                return mTimer == null ? 0 : (mTimer.continueTime - mTimer.passedTime);
            }
        }

        public void RegisterTimer(TimeManager.Timer.Tick onTick, TimeManager.Timer.Done onDone)
        {
            if (mTimer != null)
                mTimer.Register(onTick, onDone);
        }

        public void UnRegisterTimer(TimeManager.Timer.Tick onTick, TimeManager.Timer.Done onDone)
        {
            if (mTimer != null)
                mTimer.UnRegister(onTick, onDone);
        }
        /// <summary>
        /// 攻击矿区
        /// </summary>
        public void DoAttack()
        {
            Debug.Log("BtnAttack");
            if (!ArmyData.Instance.PlayerHasBattleUnits)
            {
                GUIManager.Instance.ShowWindowAsync<GUIArmySupplyConfirm>();
                return;
            }
            UpdateFromServer(delegate()
            {

                if (Zone_Info_Mes.otherIsOnline)
                {
                    //"该玩家在线，请攻打其他资源岛"
                    GUIConfirm.Confirm(
                        LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                         LocalConfigManager.Instance.GetScriptWordByID(80000625, "该玩家在线，请攻打其他资源岛")
                            , null, null);
                    return;
                }
                if (Zone_Info_Mes.isProtected)
                {
                    //"敌人在保护时间内，不能发动进攻"
                    GUIConfirm.Confirm(
                        LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                         LocalConfigManager.Instance.GetScriptWordByID(80001191, "敌人在保护时间内，不能发动进攻")
                            , null, null);
                    return;
                }
                Action callback = () =>
                {
                    // Records this entry in selectZone, which is a different field from the
                    // selectZoneData that DoZoneRevange sets.
                    ResourceMineData.Instance.selectZone = this;
                    BattleData.Instance.battleType = BattleData.EBattleType.ZoneMine;
                    BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
                    GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
                };
                if (ResourceMineData.Instance.isProtected)
                {
                    //发动进攻会结束保护状态，是否确定继续进攻?
                    GUIConfirm.Confirm(
                        LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"),
                         LocalConfigManager.Instance.GetScriptWordByID(80001469, "发动进攻会结束保护状态，是否确定继续进攻?")
                            , () => { callback(); }, null);
                }
                else
                {
                    callback();
                }
            });
        }
        #endregion
    }
    /// <summary>
    /// 1、默认建筑。不绑定预制件。不受战斗影响。作为占位
    //2、NPC控制建筑。绑定预设件。可能受战斗影响
    //3、己方控制建筑。绑定预制件。可能受战斗影响
    //4、敌方控制建筑。绑定预制件。可能受战斗影响
    /// </summary>
    public enum EMineBuildingState
    {
        /// <summary>
        /// Values come from the server's mineState through a direct cast in UpdateData.
        /// </summary>
        Base = 0,
        NPCContend = 1,
        SelfContend = 2,
        EnemyContend = 3,
    }
}
#region selectCampData
/// <summary>
/// Camp-selection flags, reached like ResourceMineData through a field of GameDataManager.
/// isFirstTime starts true and isTouch starts false.
/// </summary>
public class SelectCampData : GameData
{
    public bool isTouch = false;
    public bool isFirstTime = true;
    public PlayerData.ECampType playerCamp;
    public static SelectCampData Instance { get { return GameDataManager.Instance.selectcampdata; } }
    public float duration = 0.4f;
}
#endregion
