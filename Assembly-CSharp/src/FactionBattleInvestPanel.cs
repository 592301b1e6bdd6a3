/*
 * Drives the panel where the player commits resources to one city in the faction battle. Show
 * caches the controls, fills in static city data, wires the buttons and starts a request chain.
 * The city list reply triggers an invest query, and that reply updates FactionBattleData, stores
 * the ranking and redraws the list. A successful invest restarts the chain, so the ranking
 * refreshes after each contribution. The amount lives in _investNum and changes with taps or with
 * holds on the increase and decrease buttons, which Update repeats faster over time. Show
 * registers a city list observer that Hide removes, so the two calls must stay paired.
 */
using UnityEngine;

/// <summary>
/// 阵营战加贡献面板
/// </summary>
public class FactionBattleInvestPanel : FactionBattleSubPanel {
    /// <summary>
    /// Label tint for the economy row of the player's own camp; the other rows use white.
    /// </summary>
    private static readonly Color OwnColor = new Color(1.0f, 0.85f, 0.125f);
    // 按住增加功勋时，开始变化间隔
    private static readonly float StartDeltaTime = 0.4f;
    // 按住增加功勋时，最小变化间隔
    private static readonly float MinDeltaTime = 0.1f;
    // 按住增加功勋时，允许出现的最大变化次数
    private static readonly int MaxChangeTimes = 4;
    // 按住增加功勋时，初始变化幅度
    private static readonly int InvestStartIncreasement = 1000;

    /// <summary>
    /// City shown by the panel, set by Show and reread by every update, so all other methods assume
    /// Show ran first.
    /// </summary>
    private FactionBattleData.CityInfo _cityInfo;
    /// <summary>
    /// Player's own entry from the invest query; null means the player is not ranked.
    /// </summary>
    private rennotia.City_Invest_Mes _myInvestInfo;
    /// <summary>
    /// Ranking entries from the last successful invest query, in display order; null until that
    /// reply arrives, and UpdateInvestList and OnInitializeItem are only reached after it is set.
    /// </summary>
    private System.Collections.Generic.List<rennotia.City_Invest_Mes> _cityInvestList;
    /// <summary>
    /// Prefab cloned whenever the list needs more rows than the grid already holds.
    /// </summary>
    private GameObject _goPrefabInvestRank;

    // UI控件
    private Transform _tranCloseBtn;
    private Transform _tranBaseInfo;
    private Transform _tranEconomyInfo;
    private UILabel _lbInvestNum;
    private Transform _tranInvestBtn;
    private UIScrollView _svInvestList;
    private UIWrapContent _wcInvestList;
    private Transform _tranMyRankInfo;

    // 长按处理计数器
    private int _investNum;
    /// <summary>
    /// True while a held button is auto-repeating; Update does nothing otherwise, and pressing the
    /// other button during a hold changes nothing.
    /// </summary>
    private bool _increasing;
    /// <summary>
    /// _deltaTime counts down to the next step, _maxDeltaTime is the current interval it resets to,
    /// _investIncreasement is the signed step and _changeTimes counts steps since the last
    /// speed-up.
    /// </summary>
    private float _deltaTime;
    private float _maxDeltaTime;
    private int _investIncreasement;
    private int _changeTimes;

    public void Show(FactionBattleData.CityInfo cityInfo, GameObject prefabInvestRank) {
        _cityInfo = cityInfo;
        _goPrefabInvestRank = prefabInvestRank;

        Show();

        // 监听城市列表变化
        ObserverManager.Instance.Register(ObserverManager.EType.FactionBattleCityList, HandleFactionBattleCityList);

        // 缓存UI
        _tranCloseBtn = transform.Find("Left/CloseInvestBtn");
        _tranBaseInfo = transform.Find("Left/BaseInfo");
        _tranEconomyInfo = transform.Find("Left/EconomyInfo");
        Transform tranInvestCost = transform.Find("Left/InvestCost");
        _lbInvestNum = tranInvestCost.Find("LabelNum").GetComponent<UILabel>();
        // Each Show resets the amount to Invest_Start, whatever value the panel held before.
        _investNum = FactionBattleData.Invest_Start;
        _increasing = false;
        _tranInvestBtn = transform.Find("Left/Btn_Invest");
        _svInvestList = transform.Find("Right/Scroll_Invest").GetComponent<UIScrollView>();
        _wcInvestList = _svInvestList.transform.Find("Grid").GetComponent<UIWrapContent>();
        _tranMyRankInfo = transform.Find("Right/MyRankInfo");

        // Name, icon and base production are set once here; UpdateCityInfo redraws only the parts
        // that depend on ownership.
        UIUtil.SetChildTextInSafe(_tranBaseInfo, "Name", cityInfo.realCityName);
        UIUtil.SetChildSpriteInSafe(_tranBaseInfo, "Icon", cityInfo.cityIcon);

        UIUtil.SetChildSpriteInSafe(_tranEconomyInfo, "IncomeIconRes", UIUtil.GetResIconName(cityInfo.produceResType));
        UIUtil.SetChildSpriteInSafe(_tranEconomyInfo, "CityProduceIconRes", UIUtil.GetResIconName(cityInfo.produceResType));
        UIUtil.SetChildTextInSafe(_tranEconomyInfo, "CityProduce",
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001456, "{0}/小时"), cityInfo.produceNum));

        UIUtil.SetChildSpriteInSafe(tranInvestCost, "InvestRes", UIUtil.GetResIconName(cityInfo.produceResType));

        // Drawn before any ranking exists; the ranking fills in when the query reply arrives.
        UpdateCityInfo();
        UpdateInvestNum();

        // 监听事件
        UIEventListener.Get(_tranCloseBtn.gameObject).onClick = OnCloseBtnClick;
        UIEventListener.Get(_tranInvestBtn.gameObject).onClick = OnInvestBtnClick;
        UIEventListener.Get(tranInvestCost.Find("BtnDecrease").gameObject).onPress = OnDecreaseBtnPress;
        UIEventListener.Get(tranInvestCost.Find("BtnIncrease").gameObject).onPress = OnIncreaseBtnPress;

        // 请求城市投资列表数据
        NetSender.Instance.FactionBattle_City_List(_cityInfo.cityID, FactionBattle_City_List);
    }

    /// <summary>
    /// 隐藏面板
    /// </summary>
    public override void Hide() {
        // Pairs with the Register in Show; without it the hidden panel would keep handling city
        // list events.
        ObserverManager.Instance.UnRegister(ObserverManager.EType.FactionBattleCityList, HandleFactionBattleCityList);

        base.Hide();
    }

    /// <summary>
    /// 更新城市信息
    /// </summary>
    private void UpdateCityInfo() {
        // A campID above zero means the city is occupied, so the occupying camp, governor and
        // mayor are shown; otherwise each line shows its own "none" text.
        if (_cityInfo.campID > 0) {
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Faction",
                LocalConfigManager.Instance.GetScriptWordByID(80001448, "占领国:")
                + CorpsData.Instance.GetCampName(_cityInfo.campID));
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Governor",
                LocalConfigManager.Instance.GetScriptWordByID(80001449, "总督:")
                + _cityInfo.governorRoleName);
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Mayor",
                LocalConfigManager.Instance.GetScriptWordByID(80001450, "市长:")
                + _cityInfo.mayorRoleName);
        }
        else {
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Faction",
                LocalConfigManager.Instance.GetScriptWordByID(80001453, "占领国:无"));
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Governor",
                LocalConfigManager.Instance.GetScriptWordByID(80001454, "总督:无"));
            UIUtil.SetChildTextInSafe(_tranBaseInfo, "Mayor",
                LocalConfigManager.Instance.GetScriptWordByID(80001455, "市长:无"));
        }

        // Grid children map to camps by position: 0 allied, 1 German, 2 Soviet. Reordering the
        // children would mislabel the rows.
        Transform tranEconomyInfoGrid = _tranEconomyInfo.Find("Grid");
        UpdateEconomy(tranEconomyInfoGrid.GetChild(0), (int)PlayerData.ECampType.AlliedArmies);
        UpdateEconomy(tranEconomyInfoGrid.GetChild(1), (int)PlayerData.ECampType.GermanArmies);
        UpdateEconomy(tranEconomyInfoGrid.GetChild(2), (int)PlayerData.ECampType.SovietArmies);
    }

    /// <summary>
    /// Auto-repeat for a held button. A step comes every _maxDeltaTime seconds. After every
    /// MaxChangeTimes steps the interval halves down to MinDeltaTime, and after that the step
    /// doubles instead. Holding increase gives steps of 1000 at 0.4 s for four steps, then 0.2 s
    /// for four, then 0.1 s for four, then 2000 per step, then 4000 after four more.
    /// </summary>
    private void Update() {
        if (!_increasing) {
            return;
        }

        _deltaTime -= Time.deltaTime;
        if (_deltaTime > 0.0f) {
            return;
        }

        // Resets to the full interval rather than carrying the overshoot, so a long frame never
        // yields two steps at once.
        _deltaTime = _maxDeltaTime;

        int max = myResourceNum;
        // Bounded by Invest_Start and the player's current stock of the city's resource, read
        // fresh on each step.
        _investNum = Mathf.Clamp(_investNum + _investIncreasement, FactionBattleData.Invest_Start, max);
        // Reaching the bound in the direction of travel ends the repeat, so a held button stops
        // once the amount can go no further.
        if ((_investIncreasement > 0 && _investNum == max)
            || (_investIncreasement < 0 && _investNum == FactionBattleData.Invest_Start)) {
            _increasing = false;
        }
        UpdateInvestNum();
        ++_changeTimes;

        if (_changeTimes >= MaxChangeTimes) {
            if (_maxDeltaTime > MinDeltaTime) {
                _maxDeltaTime = Mathf.Max(_maxDeltaTime / 2.0f, MinDeltaTime);
            }
            else {
                _investIncreasement *= 2;
            }

            _changeTimes = 0;
        }
    }

    /// <summary>
    /// Player's stock of the resource this city produces, truncated to int. Crystal reads
    /// roleDiamond, and an unknown type gives 0.
    /// </summary>
    private int myResourceNum {
        get {
            switch (_cityInfo.produceResType) {
            case (int)Math_fields.EResourceType.Type_Gold:
                return (int)PlayerData.Instance.playerRoleWealth.roleGold;
            case (int)Math_fields.EResourceType.Type_Stone:
                return (int)PlayerData.Instance.playerRoleWealth.roleStone;
            case (int)Math_fields.EResourceType.Type_Oil:
                return (int)PlayerData.Instance.playerRoleWealth.roleOil;
            case (int)Math_fields.EResourceType.Type_Iron:
                return (int)PlayerData.Instance.playerRoleWealth.roleIron;
            case (int)Math_fields.EResourceType.Type_Crystal:
                return (int)PlayerData.Instance.playerRoleWealth.roleDiamond;
            default:
                return 0;
            }
        }
    }

    /// <summary>
    /// Compares against the live stock, so the answer can change even when _investNum does not.
    /// </summary>
    private bool IsInvestResourceEnough() {
        return _investNum <= myResourceNum;
    }

    /// <summary>
    /// Red marks an amount the player cannot currently afford; in that state OnInvestBtnClick sends
    /// nothing.
    /// </summary>
    private void UpdateInvestNum() {
        if (IsInvestResourceEnough()) {
            _lbInvestNum.color = Color.white;
        }
        else {
            _lbInvestNum.color = Color.red;
        }
        _lbInvestNum.text = _investNum.ToString();
    }

    /// <summary>
    /// Fills one camp row: the share via {0:P} as a percentage, the hourly income for that camp,
    /// and the double-income icon only when this camp holds the city. Every label in the row turns
    /// OwnColor when the row's camp is the player's camp.
    /// </summary>
    private void UpdateEconomy(Transform tran, int campId) {
        UIUtil.SetChildTextInSafe(tran, "Rate", string.Format("{0:P}", _cityInfo.GetEconomyRate(campId)));
        UIUtil.SetChildSpriteInSafe(tran, "IncomeIconRes", UIUtil.GetResIconName(_cityInfo.produceResType));
        UIUtil.ActiveChildInSafe(tran, "IncomeIconDouble", _cityInfo.campID == campId);
        UIUtil.SetChildTextInSafe(tran, "Income",
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001456, "{0}/小时"), _cityInfo.getProduceNum(campId)));

        UILabel[] labels = tran.GetComponentsInChildren<UILabel>();
        bool isOwn = (campId == (int)PlayerData.Instance.playerRoleBase.campId);
        for (int i = labels.Length - 1; i >= 0; --i) {
            labels[i].color = isOwn ? OwnColor : Color.white;
        }
    }

    private void UpdateInvestList() {
        // With no own entry the row shows the unranked text and 0 % instead of a rank.
        if (_myInvestInfo != null) {
            UIUtil.SetChildTextInSafe(_tranMyRankInfo, "MyRank", _myInvestInfo.investRankId.ToString());
            UIUtil.SetChildTextInSafe(_tranMyRankInfo, "MyRatio", string.Format("{0:P}", _myInvestInfo.investRate));
        }
        else {
            UIUtil.SetChildTextInSafe(_tranMyRankInfo, "MyRank", "未上榜");
            UIUtil.SetChildTextInSafe(_tranMyRankInfo, "MyRatio", string.Format("{0:P}", 0.0f));
        }

        // Rows needed to fill the visible clip height plus one spare. For example, a clip 300 high
        // with items 80 high gives ceil(3.75) + 1 = 5.
        int showItemCount = Mathf.CeilToInt(_svInvestList.panel.finalClipRegion.w / _wcInvestList.itemSize) + 1;
        // Short lists are laid out statically: existing rows are reused or hidden, missing rows
        // are cloned from the prefab, then the grid and scroll position are reset. Longer lists go
        // through the wrap content below.
        if (_cityInvestList.Count < showItemCount) {
            for (int i = 0; i < _wcInvestList.transform.childCount; ++i) {
                if (i < _cityInvestList.Count) {
                    _wcInvestList.transform.GetChild(i).gameObject.SetActive(true);
                    OnInitializeItem(_wcInvestList.transform.GetChild(i).gameObject, i, i);
                }
                else {
                    _wcInvestList.transform.GetChild(i).gameObject.SetActive(false);
                }
            }
            for (int i = _wcInvestList.transform.childCount; i < _cityInvestList.Count; ++i) {
                OnInitializeItem(NGUITools.AddChild(_wcInvestList.gameObject, _goPrefabInvestRank), i, i);
            }
            _wcInvestList.transform.GetComponent<UIGrid>().Reposition();
            _svInvestList.ResetPosition();
        }
        else {
            // The callback is installed once, along with just enough rows for the visible area;
            // those rows are recycled while scrolling.
            if (_wcInvestList.onInitializeItem == null) {
                _wcInvestList.onInitializeItem = OnInitializeItem;
                for (int i = _wcInvestList.transform.childCount; i < showItemCount; ++i) {
                    NGUITools.AddChild(_wcInvestList.gameObject, _goPrefabInvestRank);
                }
            }
            // Indexes run from 1 - Count up to 0, growing more negative further down the list.
            // OnInitializeItem takes the absolute value, so with 20 entries index -7 shows entry 7
            // as rank 8.
            _wcInvestList.minIndex = 1 - _cityInvestList.Count;
            _wcInvestList.maxIndex = 0;
            // The component is switched on the first time; later refreshes call WrapContent on the
            // existing rows instead.
            if (!_wcInvestList.enabled) {
                _wcInvestList.enabled = true;
            }
            else {
                _wcInvestList.WrapContent();
            }
        }
    }

    /// <summary>
    /// Fills one ranking row and hides rows past the end of the list. The rank shown is list
    /// position plus one, not the entry's investRankId.
    /// </summary>
    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex) {
        realIndex = Mathf.Abs(realIndex);
        if (realIndex >= _cityInvestList.Count) {
            go.SetActive(false);
            return;
        }

        go.SetActive(true);
        Transform tran = go.transform;
        rennotia.City_Invest_Mes investInfo = _cityInvestList[realIndex];
        UIUtil.SetChildTextInSafe(tran, "Rank", (realIndex + 1).ToString());
        UIUtil.SetChildTextInSafe(tran, "Name", investInfo.roleName);
        UIUtil.SetChildTextInSafe(tran, "Ratio", string.Format("{0:P}", investInfo.investRate));
    }

    /// <summary>
    /// Mirror of OnIncreaseBtnPress with a negative step.
    /// </summary>
    private void OnDecreaseBtnPress(GameObject go, bool isPress) {
        if (isPress) {
            if (!_increasing) {
                _increasing = true;
                _maxDeltaTime = StartDeltaTime;
                _deltaTime = _maxDeltaTime;
                _investIncreasement = -InvestStartIncreasement;
                _changeTimes = 0;
            }
        }
        else {
            // A release while the step is still the starting one and the counter is zero, as after
            // a tap shorter than StartDeltaTime, applies one step, so a plain tap still changes
            // the amount.
            if (_investIncreasement == -InvestStartIncreasement && _changeTimes == 0) {
                int max = myResourceNum;
                _investNum = Mathf.Clamp(_investNum + _investIncreasement, FactionBattleData.Invest_Start, max);
                UpdateInvestNum();
            }
            _increasing = false;
        }
    }

    /// <summary>
    /// A press starts the repeat in Update unless one is already running; a release stops it.
    /// </summary>
    private void OnIncreaseBtnPress(GameObject go, bool isPress) {
        if (isPress) {
            if (!_increasing) {
                _increasing = true;
                _maxDeltaTime = StartDeltaTime;
                _deltaTime = _maxDeltaTime;
                _investIncreasement = InvestStartIncreasement;
                _changeTimes = 0;
            }
        }
        else {
            // Same single-step release rule as in OnDecreaseBtnPress, with a positive step.
            if (_investIncreasement == InvestStartIncreasement && _changeTimes == 0) {
                int max = myResourceNum;
                _investNum = Mathf.Clamp(_investNum + _investIncreasement, FactionBattleData.Invest_Start, max);
                UpdateInvestNum();
            }
            _increasing = false;
        }
    }

    /// <summary>
    /// Sends the amount only if it is affordable right now; otherwise the click is ignored and the
    /// red label is the only cue.
    /// </summary>
    private void OnInvestBtnClick(GameObject go) {
        if (IsInvestResourceEnough()) {
            NetSender.Instance.FactionBattle_Invest(_cityInfo.cityID, _investNum, FactionBattle_Invest);
        }
    }

    /// <summary>
    /// Observer callback; the event arguments are unused, and the city block is redrawn from
    /// _cityInfo.
    /// </summary>
    private void HandleFactionBattleCityList(params object[] objs) {
        UpdateCityInfo();
    }

    /// <summary>
    /// An error code ends the chain here, leaving the previous ranking on screen.
    /// </summary>
    private void FactionBattle_City_List(Packet p) {
        rennotia.FactionBattle_City_List_Res res = (rennotia.FactionBattle_City_List_Res)p.data;
        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
            // 请求城市投资数据
            NetSender.Instance.FactionBattle_Invest_Query(_cityInfo.cityID, FactionBattle_Invest_Query);
        }
    }

    /// <summary>
    /// A successful invest reruns the whole request chain so the ranking reflects the new
    /// contribution.
    /// </summary>
    private void FactionBattle_Invest(Packet p) {
        rennotia.FactionBattle_Invest_Res res = (rennotia.FactionBattle_Invest_Res)p.data;
        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
            // 重新请求城市投资列表
            NetSender.Instance.FactionBattle_City_List(_cityInfo.cityID, FactionBattle_City_List);
        }
    }

    /// <summary>
    /// Last link of the chain: it passes the returned city list to FactionBattleData before storing
    /// and drawing the ranking.
    /// </summary>
    private void FactionBattle_Invest_Query(Packet p) {
        rennotia.FactionBattle_Invest_Query_Res res = (rennotia.FactionBattle_Invest_Query_Res)p.data;
        if (res.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK) {
            FactionBattleData.Instance.UpdateCityInfo(res.cityList);
            _cityInvestList = res.investList;
            _myInvestInfo = res.ownInvest;

            UpdateInvestList();
        }
    }
}
