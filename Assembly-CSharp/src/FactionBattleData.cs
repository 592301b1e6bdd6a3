/*
 * Keeps the client's faction battle state: the city list with an id-to-index lookup, which cities
 * are under attack and by which camp, per-city battle reports and rankings, and the setup for the
 * simulate and formation scenes. Server responses come in through the Update methods, and camp
 * lookups fall back from live server data to local config. DoSimulateBattle switches to the battle
 * game state and starts a coroutine that requests the board for currCityInfo every 2 seconds while
 * isOpen holds; StopAllGetData stops it. Battle info entries are created on first access and kept
 * until ClearBattleInfos.
 */
using System.Collections;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class FactionBattleData : GameData
{
    /// <summary>
    /// 阵营战城市列表
    /// </summary>
    private List<CityInfo> _cityList = new List<CityInfo>();
    /// <summary>
    /// Maps a city id to its position in _cityList; cities are only ever appended to the list,
    /// never removed or reordered, so each stored index stays valid and GetCityInfo finds a city
    /// without a scan.
    /// </summary>
    private Dictionary<int, int> _indexMap = new Dictionary<int, int>();

    /// <summary>
    /// 交战城市的敌人
    /// </summary>
    private Dictionary<int, int> _cityEnemyMap = new Dictionary<int, int>();

    /// <summary>
    /// 城市战斗情况
    /// </summary>
    private Dictionary<int, CityBattleInfo> _cityBattleInfoMap = new Dictionary<int, CityBattleInfo>();

    public static readonly int Invest_Start = 1000;//投资Id的起始值

    /// <summary>
    /// Handle of the board-polling coroutine started by DoSimulateBattle; null when no poll is
    /// running, which StopCoroutineBoard relies on.
    /// </summary>
    private Coroutine _coroutineRequestBoard;

    public static FactionBattleData Instance
    {
        get { return GameDataManager.Instance.factionBattleData; }
    }

    /// <summary>
    /// 阵营战Boss场景状态
    /// </summary>
    public enum SceneState
    {
        Simulate,
        Formation,
        Battle
    }

    /// <summary>
    /// Set to Simulate by DoSimulateBattle, and to Formation by DoSetFormationDeploy once the
    /// server allows a new lineup.
    /// </summary>
    public FactionBattleData.SceneState sceneState;

    /// <summary>
    /// Upper bound on the attacker-defender pairs in _simulateUnits; CreateSimulateUnits stops
    /// adding once this many are stored.
    /// </summary>
    public static readonly int Max_Simulate_Units = 20;

    public Boss_Fighter_Info_Res listSimutePlayerInfo;
    /// <summary>
    /// Pairs each simulated attacker unit with the defender it was made to fight; keyed by
    /// attacker, so the count equals the number of pairs.
    /// </summary>
    private Dictionary<BattleArmyControl, BattleArmyControl> _simulateUnits = new Dictionary<BattleArmyControl, BattleArmyControl>();
    private Coroutine coroutineSimulatePlayer;
    private Coroutine coroutineCommitBossBeHitData;

    /// <summary>
    /// Client copy of one city's server record; UpdateInfo overwrites every field, so the object is
    /// refreshed in place and references to it stay valid.
    /// </summary>
    public class CityInfo
    {
        public int cityID;                      //城市Id
        public string cityName;                    //城市名字
        public int campID;                      //所有者阵营ID，部分NPC被后覆盖，读这里
        public int produceResType;              //产出资源类型
        public int produceNum;                  //产出资源数量

        public int governorRoleId;              //道尉（省长）
        public string governorRoleName;         //道尉（省长）名字
        public int mayorRoleId;                 //市长
        public string mayorRoleName;            //市长名字

        public float alliesEconomyRate;         //盟军经济调整比率
        public float germansEconomyRate;        //德军经济调整比率
        public float sovietEconomyRate;         //苏军经济调整比率
        public float ownEconomyRate;            //中立经济调整比率

        public int ownProduceNumPerHour;        //当前产出数量（每小时）
        public int canCollectNum;               //可领取数量
        public int nextCollectRemainTime;           //距离下次领取时间间隔

        public CityInfo(rennotia.City_Info_Mes cityInfo)
        {
            UpdateInfo(cityInfo);
        }

        public void UpdateInfo(rennotia.City_Info_Mes cityInfo)
        {
            cityID = cityInfo.cityID;
            cityName = cityInfo.cityName;
            campID = cityInfo.campID;
            produceResType = cityInfo.produceResType;
            produceNum = cityInfo.produceNum;
            governorRoleId = cityInfo.governorRoleId;
            governorRoleName = cityInfo.governorRoleName;
            mayorRoleId = cityInfo.mayorRoleId;
            mayorRoleName = cityInfo.mayorRoleName;
            alliesEconomyRate = cityInfo.alliesEconomyRate;
            germansEconomyRate = cityInfo.germansEconomyRate;
            sovietEconomyRate = cityInfo.sovietEconomyRate;
            ownEconomyRate = cityInfo.ownEconomyRate;
            ownProduceNumPerHour = cityInfo.ownProduceNumPerHour;
            canCollectNum = cityInfo.canCollectNum;
            nextCollectRemainTime = cityInfo.nextCollectRemainTime;
        }

        /// <summary>
        /// A cityName that parses as an integer, such as "1234", is treated as a word id and looked
        /// up in local config; any other name is returned unchanged.
        /// </summary>
        public string realCityName
        {
            get
            {
                int wordId;
                if (int.TryParse(cityName, out wordId))
                {
                    return LocalConfigManager.Instance.GetWordByID(wordId);
                }
                return cityName;
            }
        }

        /// <summary>
        /// Icon from the city's local config entry as text, or an empty string when the city has no
        /// config entry.
        /// </summary>
        public string cityIcon
        {
            get
            {
                var city = LocalConfigManager.Instance.GetDicCity(cityID);
                if (city != null)
                {
                    return city.cityIcon.ToString();
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Camp ids 1 to 3 select their own rate; any other id, including 0, gives 0, so
        /// getProduceNum then yields nothing.
        /// </summary>
        public float GetEconomyRate(int campId)
        {
            switch (campId)
            {
                case 1:
                    return alliesEconomyRate;    //盟军
                case 2:
                    return germansEconomyRate;   //德军
                case 3:
                    return sovietEconomyRate;    //苏军
            }
            return 0;
        }

        /// <summary>
        /// 根据阵营ID求的该城市有多少资源产出
        /// </summary>
        public int getProduceNum( int campId )
        {
            // Base output is scaled by the camp's rate, doubled when that camp owns the city, then
            // floored: produceNum 100 at rate 1.25 gives 125 for another camp and 250 for the
            // owner; at rate 0.333 it gives 33.
            float rate = produceNum * GetEconomyRate(campId);
            if (campID == campId)
            {
                rate = rate * 2;
            }
            return Mathf.FloorToInt(rate);
        }
    }

    public bool isOpen
    {
        get;
        set;
    }

    public string startTime
    {
        get;
        set;
    }

    public string endTime
    {
        get;
        set;
    }

    public List<CityInfo> cityList
    {
        get { return _cityList; }
    }

    public CityInfo GetCityInfo(int cityId)
    {
        if (_indexMap.ContainsKey(cityId))
        {
            return _cityList[_indexMap[cityId]];
        }
        return null;
    }

    public CityInfo currCityInfo { get; set; }

    public bool isAttacker { get; set; }    //是否是进攻方

    public int GetCityCount( int campId )
    {
        int count = 0;
        for (int i = 0; i < _cityList.Count; i++)
        {
            if (campId == _cityList[i].campID)
            {
                count++;
            }
        }
        return count;
    }

    public CityInfo GetEconomyRateMaxCity(int campId)
    {
        int index = 0;
        float per = 0;
        for (int i = 0; i < _cityList.Count; i++)
        {
            var temp = _cityList[i].GetEconomyRate(campId);
            // Because per starts at 0 and the test is <=, the last city holding the highest rate
            // wins: rates 1.2, 1.5, 1.5 give the third city. The list must not be empty, since
            // index 0 is returned when nothing passes the test.
            if (per <= temp)
            {
                per = temp;
                index = i;
            }
        }
        return _cityList[index];
    }

    public CityInfo GetEconomyRateMinCity(int campId)
    {
        int index = 0;
        float per = 1f;
        for (int i = 0; i < _cityList.Count; i++)
        {
            var temp = _cityList[i].GetEconomyRate(campId);
            // per starts at 1 and ties move the pick forward, so rates 0.8, 0.5, 0.5 give the
            // third city, while if every rate is above 1 the first city is returned; the list must
            // not be empty.
            if (per >= temp)
            {
                per = temp;
                index = i;
            }
        }
        return _cityList[index];
    }


    /// <summary>
    /// 更新城市列表
    /// </summary>
    /// <param name="res"></param>
    public void UpdateCityListFromServer(rennotia.FactionBattle_City_List_Res res)
    {
        for (int i = 0; i < res.cityList.Count; i++)
        {
            // Known cities are updated in place and cities missing from the response are kept, so
            // this merges into the list rather than replacing it.
            CityInfo city = GetCityInfo(res.cityList[i].cityID);
            if (city != null)
            {
                city.UpdateInfo(res.cityList[i]);
            }
            else
            {
                _cityList.Add(new CityInfo(res.cityList[i]));
                // Recorded after Add, so the index is the new last position and _indexMap stays
                // aligned with _cityList.
                _indexMap[res.cityList[i].cityID] = _cityList.Count - 1;
            }
        }
    }

    /// <summary>
    /// 更新城市信息
    /// </summary>
    /// <param name="cityInfo"></param>
    public void UpdateCityInfo(rennotia.City_Info_Mes cityInfo)
    {
        if (_indexMap.ContainsKey(cityInfo.cityID))
        {
            _cityList[_indexMap[cityInfo.cityID]].UpdateInfo(cityInfo);
        }
        else
        {
            _indexMap[cityInfo.cityID] = _cityList.Count;
            _cityList.Add(new CityInfo(cityInfo));
        }
    }

    /// <summary>
    /// 更新阵营战交战信息
    /// </summary>
    /// <param name="cityBattleList"></param>
    public void UpdateCityBattleList(List<City_Battle_Info> cityBattleList)
    {
        // Cleared first so the map holds only the cities in this update; each entry maps a city id
        // to its attacker camp id.
        _cityEnemyMap.Clear();
        foreach (var cityBattleInfo in cityBattleList)
        {
            _cityEnemyMap[cityBattleInfo.cityId] = cityBattleInfo.attackerCampId;
        }
    }

    /// <summary>
    /// 取得正在交战的城市列表
    /// </summary>
    public List<int> GetFightingCityList()
    {
        return new List<int>(_cityEnemyMap.Keys);
    }

    /// <summary>
    /// 该城市是否正在交战
    /// </summary>
    public bool IsFightingCity(int cityId)
    {
        return _cityEnemyMap.ContainsKey(cityId);
    }

    /// <summary>
    /// 取得进攻方
    /// </summary>
    public int GetAttackCampId(int cityId)
    {
        int fightCampId = 0;
        // A live attacker camp is used only when it is above 0; otherwise the city's configured
        // initial attacker applies, and 0 means the city is in neither source.
        if (_cityEnemyMap.TryGetValue(cityId, out fightCampId) && fightCampId > 0)
        {//如果该城市正在交战，取得交战的敌人
            return fightCampId;
        }
        var dicCity = LocalConfigManager.Instance.GetDicCity(cityId);
        if (dicCity != null)
        {
            return dicCity.initAttackerCampId;
        }
        return 0;
    }

    /// <summary>
    /// 取得守方
    /// </summary>
    public int GetDefenceCampId(int cityId)
    {
        var city = GetCityInfo(cityId);
        // The server's owner camp wins when above 0; failing that the configured initial defender
        // is used, else 0.
        if (city != null && city.campID > 0)
        {//动态配置的数据
            return city.campID;
        }
        var dicCity = LocalConfigManager.Instance.GetDicCity(cityId);
        if (dicCity != null)
        {//本地配置的数据
            return dicCity.initDefenseCampId;
        }
        return 0;
    }

    /// <summary>
    /// 自己能否参与该城市的战斗
    /// </summary>
    public bool CanJoinFighting(int cityId)
    {
        if (isOpen)
        {
            // True when the player's camp is on either side of the city; both sides come from the
            // live-then-config fallbacks above.
            return GetAttackCampId(cityId) == (int)PlayerData.Instance.playerRoleBase.campId ||
                GetDefenceCampId(cityId) == (int)PlayerData.Instance.playerRoleBase.campId;
        }
        return false;
    }

    /// <summary>
    /// 自己是被攻击方
    /// </summary>
    public bool IsCityOwn(int cityId)
    {
        // The city must already be in the list, since a missing city leaves city null here.
        var city = GetCityInfo(cityId);
        return city.campID == (int)PlayerData.Instance.playerRoleBase.campId;
    }

    /// <summary>
    /// 清空战斗信息
    /// </summary>
    public void ClearBattleInfos()
    {
        _cityBattleInfoMap.Clear();
    }

    /// <summary>
    /// 城市战斗信息
    /// </summary>
    public class CityBattleInfo
    {
        public int enemyCampId;             //敌阵营
        public int ownCampRecord;           //我方胜场
        public int enemyCampRecord;         //敌方胜场
        public int remainSeconds;        //距离结束的时间（单位s，这个值会越来越少）
        public int winNumber;                   //连胜场数

        public int ownRank;                     //自己的排名
        public int ownRecord;                   //自己记录（伤害/耐久）
        public List<FactionBattle_Board_Res.BattleRecord> rankRecords = new List<FactionBattle_Board_Res.BattleRecord>();        //排行记录

        public List<BI_FactionBattle_Mes.BattlePublish> battlePublishes = new List<BI_FactionBattle_Mes.BattlePublish>();    //战报内容
    }

    /// <summary>
    /// 取得城市战斗信息
    /// </summary>
    public CityBattleInfo GetCityBattleInfo(int cityId)
    {
        CityBattleInfo info = null;
        // Creates and stores an empty entry on first access, so this never returns null and later
        // updates land in the stored object.
        if (!_cityBattleInfoMap.TryGetValue(cityId, out info))
        {
            info = new CityBattleInfo();
            _cityBattleInfoMap[cityId] = info;
        }
        return info;
    }

    /// <summary>
    /// 追加战报
    /// </summary>
    public void AppendBattlePublishes(int cityId, List<BI_FactionBattle_Mes.BattlePublish> list)
    {
        var info = GetCityBattleInfo(cityId);
        info.battlePublishes.AddRange(list);
    }

    /// <summary>
    /// 推送战斗情报
    /// </summary>
    public void UpdateEnterInfo(int cityId, FactionBattle_Enter_Res res)
    {
        var info = GetCityBattleInfo(cityId);
        //每次强制刷新战报数据
        info.battlePublishes.Clear();
        // Clearing first and then appending makes this a full replacement of the city's reports
        // rather than an addition.
        AppendBattlePublishes(cityId, res.battleInfo.battlePublishes);
    }

    #region 排行榜

    /// <summary>
    /// 查看战斗情报
    /// </summary>
    public void RequestBoard(int cityId)
    {
        // The reply arrives later through the callback; only errorCode 10000 is applied, after
        // which FactionBattleBoard observers are notified, and other codes leave the data
        // untouched.
        NetSender.Instance.FactionBattle_Board(cityId, (Packet p) =>
        {
            FactionBattle_Board_Res res = (FactionBattle_Board_Res) p.data;
            if (res.errorCode == 10000)
            {
                UpdateBoardInfo(cityId, res);
                ObserverManager.Instance.Notify(ObserverManager.EType.FactionBattleBoard);
            }
        });
    }

    /// <summary>
    /// 更新排行榜
    /// </summary>
    public void UpdateBoardInfo(int cityId, FactionBattle_Board_Res res)
    {
        var info = GetCityBattleInfo(cityId);
        info.enemyCampId = res.enemyCampId;
        info.ownCampRecord = res.ownCampRecord;
        info.enemyCampRecord = res.enemyCampRecord;
        info.remainSeconds = res.remainSecond;
        info.ownRank = res.ownRankId;
        info.ownRecord = res.ownRecord;
        // Summary numbers are always overwritten, but the ranking rows are replaced only when the
        // response carries some, so an empty list keeps the previous rows.
        if (res.battleRecordList.Count > 0)
        {               
        //清空，防止GUI图像重复
        info.rankRecords.Clear();
        info.rankRecords.AddRange(res.battleRecordList);
        }
    }

    private IEnumerator StartCoroutineBoard()
    {
        // isOpen is checked before each 2-second wait, so one request still goes out after a wait
        // during which isOpen became false.
        while (isOpen)
        {
            yield return new WaitForSeconds(2f);
                // currCityInfo must be set before polling starts, since its cityID is read on
                // every pass.
                RequestBoard(FactionBattleData.Instance.currCityInfo.cityID);
        }
    }
    #endregion

    public FactionBattle_Lineup_Info_Res lastFormationDeployInfo { get; set; }
    public BI_FactionBattle_Mes corpsBattleMsg { get; set; }
    public FactionBattle_Enter_Res battleEnter { get; set; }

    private void StopCoroutineBoard()
    {
        if (_coroutineRequestBoard != null)
        {
            CoroutineManager.Instance.StopCoroutine(_coroutineRequestBoard);
            // Reset to null so a second call does nothing.
            _coroutineRequestBoard = null;
        }
    }

    public void StopAllGetData()
    {
        StopCoroutineBoard();
    }

    public void UpdateLastDeployedFormation(System.Action<bool> callback)
    {
        // The response is stored in lastFormationDeployInfo before the callback reads isReLineup
        // from it, so the callback sees the fresh data.
        NetSender.Instance.FactionBattle_Lineup_Info(p =>
        {
            lastFormationDeployInfo = p.data as FactionBattle_Lineup_Info_Res;
            callback.Invoke(lastFormationDeployInfo.isReLineup);
        });
    }

    public void DoSimulateBattle()
    {
        // Stopping first keeps at most one board poll running, since a new one is started at the
        // end.
        StopAllGetData();
        sceneState = SceneState.Simulate;
        BattleData.Instance.battleType = BattleData.EBattleType.FactionBattle;
        BattleData.Instance.formationType = BattleData.EFormationType.FactionBattleFormation;
        // The second argument is true only when the game is not already in the Battle state.
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Battle);
        GUIRadar.Instance.Hide();
        _coroutineRequestBoard = CoroutineManager.Instance.StartCoroutine(StartCoroutineBoard());
    }

    public void DoSetFormationDeploy()
    {
        // Runs asynchronously: the scene state changes only after the server reply and only when
        // it allows a relineup; otherwise an error tip is shown and nothing changes.
        UpdateLastDeployedFormation(isCanLineup =>
        {
            if (!isCanLineup)
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80001103, "连胜战斗中不能重新布阵"));
                return;
            }
            sceneState = SceneState.Formation;
            BattleData.Instance.battleType = BattleData.EBattleType.FactionBattle;
            BattleData.Instance.formationType = BattleData.EFormationType.FactionBattleFormation;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, false);
        });
    }

    public void DoAttendBossBattle()
    {
        // Only shows a message; no state is changed and no battle starts.
        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001102, "活动即将结束，不能进入战斗"), UIUtil.Color32Define.Green);
    }



    public bool isFastReBattle;
    public bool isClearCD;
    public List<Battle_Unit_Position> lastDeployFormationData;
    /// <summary>
    /// Consumes the given list, since each chosen publish is removed from the caller's list. The
    /// cap counts pairs already stored, so nothing is added once the dictionary holds
    /// Max_Simulate_Units pairs.
    /// </summary>
    public void CreateSimulateUnits(List<BI_FactionBattle_Mes.BattlePublish> publishes)
    {
        while(_simulateUnits.Count < Max_Simulate_Units && publishes.Count > 0)
        {
            // Each pick is removed, so no publish is used twice; the loop ends early once no
            // publishes remain.
            int index = Random.Range(0, publishes.Count);

            var publish = publishes[index];
            publishes.RemoveAt(index);

            // Each pair replays one publish, with the attacker built from its failUnitId and the
            // defender from its winUnitId, and the two target each other.
            var attacker = BattleData.Instance.DoCreateAttackerFactionBattleSimuteUnit(publish.failUnitId, "Test001");
            var defender = BattleData.Instance.DoCreateDefenderFactionBattleSimuteUnit(publish.winUnitId, "Test002");

            attacker.taskControl.attackTarget = defender;
            defender.taskControl.attackTarget = attacker;

            _simulateUnits[attacker] = defender;
        }
    }

    private bool isNotStartToGetdata;
    public FactionBattle_Get_Contend_Reward_Res battleReward;
    public TimeManager.Timer battleTimer;
    public TimeManager.Timer cdTimer;
}
