/// <summary>
/// A window for a daily exchange panel that fills up to four exchange slots from a server response
/// and lets VIP players pay for a limited number of refreshes. Show reads the refresh cap from VIP
/// data and asks the server for the refreshes already used, which fills the button label.
/// UpdateDate stores the exchange response in TempData, and UpdateUI hands each entry to its child
/// slot. The refresh button chains requests: it fetches refresh info, shows a cost confirmation,
/// then sends the refresh and asks for the exchange data again.
/// </summary>
public class GUIExchange : GUIWindow
{
        #region manual modify
        public UnityEngine.Transform ExchangeRoot;
        public UnityEngine.GameObject AnimationPrefab;
        /// <summary>
        /// Refreshes used so far, as reported by the server; compared with countTimes to block
        /// further refreshes.
        /// </summary>
        int currentFreshTime;
        /// <summary>
        /// Refresh cap taken from VIP info each time Show runs.
        /// </summary>
        int countTimes;
        public UILabel BtnLabel;
    #endregion

    string newAvatar = string.Empty;
    public override void Show(object data = null)
    {
        base.Show(data);
        // The cap is read before the request, so the callback's label can show both numbers.
        countTimes = GameDataManager.Instance.vipData.VIPInfo.shipRefreshTimes;
        NetSender.Instance.Daily_exchange_refresh_info((p)=>{
            rennotia.Daily_Exchange_Refresh_Info_Res res = p.data as rennotia.Daily_Exchange_Refresh_Info_Res;
            if(res.errorCode == 10000)
            {
                this.currentFreshTime = res.info.num;
                BtnLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001168, "刷新次数：{0}/{1}"), currentFreshTime, countTimes);
            }

        });
    }

    public override void Hide()
    {
        // With TempData cleared, any UpdateUI call before new data arrives hides ExchangeRoot.
        TempData = null;
        ObserverManager.Instance.Notify(ObserverManager.EType.ExchangeDailyUpdate);
        base.Hide();
    }

    void RegisterObserver()
    {
    }

    public override void UpdateDate(params object[] args)
    {
        base.UpdateDate(args);
        var data = args[0] as rennotia.Daily_Exchange_Interface_Res;
        TempData = data;
        UpdateUI();      
    }
    rennotia.Daily_Exchange_Interface_Res TempData;
    void UpdateUI()
    {
        // Slots are gathered in hierarchy order, and sheetID 1 to 4 maps to index 0 to 3 (sheetID
        // 3 goes to items[2]); entries with any other sheetID are skipped.
        var items = this.ExchangeRoot.GetComponentsInChildren<BRAVIREN.ItemExchange>();
        if(TempData == null)
        {
            // Nothing in UpdateUI sets the root active again once data arrives.
            this.ExchangeRoot.gameObject.SetActive(false);
            return;
        }
        foreach(var item in TempData.exchangeList)
        {
            if(item.sheetID >= 1 && item.sheetID <= 4)
            {
                items[item.sheetID - 1].Init(this, item);
            }
        }

    }

    protected override void OnClick(UnityEngine.GameObject go)
    {

        if (go.name == "CloseBtn")
        {
            ObserverManager.Instance.Notify(ObserverManager.EType.ExchangeDailyUpdate);
        }
        else if(go.name == "refreshBtn") //刷新
        {
            if (!GameDataManager.Instance.vipData.IsHaveVIPDegree(1))
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001027, "请先充值成为VIP"), UIUtil.Color32Define.Green);
                GameDataManager.Instance.vipData.ShowVIPUpgradePanel();
                return;
            }
            // The refresh is refused only when the used count equals the cap exactly.
            if(currentFreshTime == countTimes)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001169, "刷新次数已达上限！"), UIUtil.Color32Define.Green);
                return;
            }

            // Refresh info is fetched again on each click, so the cost and the count in the dialog
            // come from the server at that moment.
            NetSender.Instance.Daily_exchange_refresh_info((p)=>{
                var res = p.data as rennotia.Daily_Exchange_Refresh_Info_Res;
                if (res.errorCode == 10000)
                {
                    if(res.info == null)
                        return;
                    // Ordinal of the coming refresh: if the server reports num 2, the title names
                    // the 3rd refresh.
                    int count = res.info.num + 1;
                    string title = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000766, "第{0}次刷新物资兑换"), count);
                    System.Action handle = () =>
                    {
                        NetSender.Instance.Daily_exchange_refresh((p2)=>{
                            rennotia.Daily_Exchange_Refresh_Res fresh = p2.data as rennotia.Daily_Exchange_Refresh_Res;
                            if(fresh.errorCode == 10000)
                            {
                                // Count is the info response's num plus one, not a value re-read
                                // from the refresh response.
                                currentFreshTime = res.info.num + 1;
                                BtnLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001168, "刷新次数：{0}/{1}"), currentFreshTime, countTimes);
                                // Asks the server for the exchange list again so the slots reflect
                                // the refresh.
                                NetSender.Instance.Daily_Exchange_Interface_Req(null);



                            }
                        });
                        // The negative cost goes only into the argument matching the resource: a
                        // cost of 50 in OIL passes 0, 0, -50, 0, 0. This runs right after the
                        // refresh request is sent, without waiting for its answer.
                        int deno = -res.info.cost;
                        ThirdSDKManager.Instance.DoCountPlayerResource(res.info.resource == rennotia.ResourceEnum.GOLD ?
                            deno : 0, res.info.resource == rennotia.ResourceEnum.IRON ? deno : 0,
                            res.info.resource == rennotia.ResourceEnum.OIL ? deno : 0, res.info.resource == rennotia.ResourceEnum.STONE ? deno : 0, res.info.resource == rennotia.ResourceEnum.DIAMOND ? deno : 0, title);
                    };
                    string des = string.Empty;
                    string moneyName = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                    // Defaults stay as the diamond word and moneyType.None for STONE or any
                    // resource not listed.
                    GUIConfirm.moneyType type = GUIConfirm.moneyType.None;
                    switch (res.info.resource)
                    {
                        case rennotia.ResourceEnum.DIAMOND:
                            moneyName = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                            type = GUIConfirm.moneyType.Diamond;
                            break;
                        case rennotia.ResourceEnum.GOLD:
                            moneyName = LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币");
                            type = GUIConfirm.moneyType.Gold;
                            break;
                        case rennotia.ResourceEnum.OIL:
                            moneyName = LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
                            type = GUIConfirm.moneyType.OIL;
                            break;
                        case rennotia.ResourceEnum.IRON:
                            moneyName = LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                            type = GUIConfirm.moneyType.IRON;
                            break;
                        default:
                            break;
                    }
                    des = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001028, "确定花费[00FF00]{0}[-]{1}完成刷新物资兑换"),
                        res.info.cost, moneyName);
                    // The cancel callback does nothing; handle runs only when the player confirms.
                    GUIConfirm.Confirm(title, des, handle, () =>
                    {
                    }, res.info.cost,null,type);



                }
            });
        }
        // Runs for CloseBtn and other buttons, but the early returns in the refresh branch skip
        // it.
        base.OnClick(go);
    }

}
