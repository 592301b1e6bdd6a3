/*
 * Drives an investment-fund activity panel with two tabs: one for rewards tied to the player's own
 * purchase, and one for rewards tied to how many players bought. GetDataFromServer requests the
 * activity state and splits the server's two reward lists into buyRewardList and allRewardList,
 * putting unclaimed entries first. It then rebuilds the grid for whichever tab is on and sets each
 * tab's red dot. Tab changes set currentType before rebuilding, because each spawned InvestItem
 * receives that type. Claims in InvestItem raise InvestActivityRefresh, registered in Start and
 * unregistered in OnDestroy, so a claim ends in a fresh server fetch.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvestActivity : MonoBehaviour 
{
    public GameObject itemprefab;
    public UIGrid grid;
    public Transform loadTextture;
    public UILabel noticeLabel;

    public UIEventListener InvestBtn;

    public UIToggle IndividualTab;  
    GameObject individualRedPoint;

    public UIToggle GroupTab;
    GameObject groupRedPoint;
    /// <summary>
    /// Set by the tab handlers and IniteStatus; IniteGriddata passes it as-is to each InvestItem,
    /// which uses it to pick the config table and the claim request.
    /// </summary>
    InvestItem.InvestType currentType;

    /// <summary>
    /// Both lists are cleared and rebuilt on each successful fetch: buyRewardList from the reply's
    /// buyReward, allRewardList from allReward.
    /// </summary>
    List<InvestRewardData> buyRewardList = new List<InvestRewardData>();
    List<InvestRewardData> allRewardList = new List<InvestRewardData>();

    void Awake()
    {        
        // The red dots are looked up once here so ShowRedPoint can toggle them; both stay hidden
        // until the first fetch decides.
        individualRedPoint = IndividualTab.transform.FindChild("redpoint").gameObject;
        individualRedPoint.SetActive(false);

        groupRedPoint = GroupTab.transform.FindChild("redpoint").gameObject;
        groupRedPoint.SetActive(false);
    }

	void Start ()
    {
        loadTextture.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("bg_tongyong");
        ObserverManager.Instance.Register(ObserverManager.EType.InvestActivityRefresh, InvestActivityRefresh);
        // onChange fires when a toggle turns off as well as on, so only the tab being switched on
        // sets the type and rebuilds the grid.
        EventDelegate.Add(IndividualTab.onChange, delegate()
        {
            if (IndividualTab.value == true)
            {
                currentType = InvestItem.InvestType.Individual;
                IniteGriddata(buyRewardList);
            }
        });
        EventDelegate.Add(GroupTab.onChange, delegate()
        {
            if (GroupTab.value == true)
            {
                currentType = InvestItem.InvestType.Groups;
                IniteGriddata(allRewardList);
            }
        });
        // IniteStatus runs after both tab listeners are attached, so the first reply's rebuild
        // uses them.
        IniteStatus();
	}

    void InvestActivityRefresh(params object[] data)
    {
        GetDataFromServer();
    }

    public void IniteStatus()
    {
        // Resets to the individual type and shows a buyer count of zero until a server reply
        // replaces it.
        currentType = InvestItem.InvestType.Individual;
        noticeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001210, "当前购买基金人数:{0}"),0);
        GetDataFromServer();   
    }

    /// <summary>
    /// 买了基金
    /// </summary>
    /// <param name="go"></param>
    void InvestClickHandle(GameObject go)
    {        
        // The purchase needs at least 1000 diamonds, the same amount reported as spent on success;
        // below that the player gets a tip and the diamond purchase panel, and no request is sent.
        if (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) < 1000)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000010,"钻石不足"),UIUtil.Color32Define.Green);
            PlayerData.Instance.ShowBuyDiamondPanel();
            return;
        }
        GUIRadar.Instance.Show();
        NetSender.Instance.Investment_buy(delegate(Packet p) {
            GUIRadar.Instance.Hide();
            var info = p.data as rennotia.Investment_Buy_Res;
            // Only a Success reply reports the spend, shows the tip and refetches; the refetched
            // isBuy then disables the button through EnableInvestBtn.
            if (info.errorCode == (int)rennotia.GameErrorCode.Success)
            {
                ThirdSDKManager.Instance.DoCountPlayerResource(0,0,0,0,-1000,"InvestMnetActivity");                
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001211,"投资成功！"), UIUtil.Color32Define.Green);
                GetDataFromServer();
            }
        });
    }

    /// <summary>
    /// 请求每日数据
    /// </summary>
    void GetDataFromServer()
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.Investment_info(delegate(Packet p) {
            GUIRadar.Instance.Hide();
            var info = p.data as rennotia.Investment_Info_Res;
            if (info.errorCode == (int)rennotia.GameErrorCode.Success)
            {
                noticeLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001210, "当前购买基金人数:{0}"), info.buyNum);

                // isBuy true means the player already invested, so the button is switched off.
                EnableInvestBtn(!info.isBuy);

                buyRewardList.Clear();
                List<InvestRewardData> LeftData = new List<InvestRewardData>();
                List<InvestRewardData> RightData = new List<InvestRewardData>();

                // dayNum is the 1-based position in the server list, taken before reordering. If
                // buyReward is [claimed, unclaimed, unclaimed], the entries get dayNum 1, 2, 3 and
                // show in the order 2, 3, 1, because the unclaimed group (RightData) is added
                // first and each group keeps server order.
                for (int i = 0; i < info.buyReward.Count; i++)
                {
                    InvestRewardData itemdata = new InvestRewardData();
                    itemdata.itemData = info.buyReward[i];
                    itemdata.dayNum = i + 1;
                    if (info.buyReward[i].isReward)//是否领取奖励
                    {
                        LeftData.Add(itemdata);
                    }
                    else
                    {
                        RightData.Add(itemdata);
                    } 
                }
                buyRewardList.AddRange(RightData);
                buyRewardList.AddRange(LeftData);
                
                allRewardList.Clear();
                List<InvestRewardData> LeftData2 = new List<InvestRewardData>();
                List<InvestRewardData> RightData2 = new List<InvestRewardData>();
                for (int i = 0; i < info.allReward.Count; i++)
                {
                    InvestRewardData itemdata = new InvestRewardData();
                    itemdata.itemData = info.allReward[i];
                    itemdata.dayNum = i + 1;
                    if (info.allReward[i].isReward)//是否领取奖励
                    {
                        LeftData2.Add(itemdata);
                    }
                    else
                    {
                        RightData2.Add(itemdata);
                    } 
                }
                allRewardList.AddRange(RightData2);
                allRewardList.AddRange(LeftData2);

                // Each tab is checked on its own; the grid is rebuilt from the list of the tab
                // that is on, using currentType as it stands.
                if (IndividualTab.value == true)                
                {
                    IniteGriddata(buyRewardList);
                }
                if (GroupTab.value == true)
                {
                    IniteGriddata(allRewardList);
                }

                //红点控制
                ShowRedPoint(buyRewardList, InvestItem.InvestType.Individual);

                //红点控制
                ShowRedPoint(allRewardList, InvestItem.InvestType.Groups);
            }
        });        
    }

    /// <summary>
    /// 红点控制
    /// </summary>
    /// <param name="dataList"></param>
    void ShowRedPoint(List<InvestRewardData> dataList,InvestItem.InvestType type)
    {
        // The dot shows when at least one entry is claimable (isCanReward) and not yet claimed; an
        // empty list hides it.
        bool isShowRedpoint = false;
        for (int i = 0; i < dataList.Count;i++)
        {
            var itemdata = dataList[i].itemData;
            if (itemdata.isCanReward == true && itemdata.isReward == false)
            {
                isShowRedpoint = true;
            }
        }

        if (type == InvestItem.InvestType.Individual)
        {
            individualRedPoint.SetActive(isShowRedpoint);
        }
        else
        {
            groupRedPoint.SetActive(isShowRedpoint);
        }
    }

    /// <summary>
    /// 投资按钮是否可以使用
    /// </summary>
    /// <param name="isCanInvest"></param>
    void EnableInvestBtn(bool isCanInvest)
    {
        // The true branch only attaches the click handler; only the false branch changes the
        // sprite color and label.
        if (isCanInvest == true)
        {
            InvestBtn.onClick = InvestClickHandle;
        }
        else
        {
            InvestBtn.onClick = null;
            InvestBtn.transform.GetComponent<UISprite>().color = Color.black;
            InvestBtn.transform.FindChild("Label").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80001212,"已投资");
        }
    }

    void IniteGriddata(List<InvestRewardData> dataList)
    {        
        // Existing children are removed first, so each call replaces the whole grid; afterwards
        // the grid is repositioned and the parent scroll view is reset to its start.
        HelpUtil.ClearChild(grid.transform);
        for (int i = 0; i < dataList.Count; i++)
        {
            GameObject tmp = Instantiate(itemprefab) as GameObject;
            tmp.transform.parent = grid.transform;
            tmp.transform.localPosition = Vector3.zero;
            tmp.transform.localScale = Vector3.one;
            tmp.GetComponent<InvestItem>().setdata(dataList[i],currentType);
        }
        grid.Reposition();
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    void OnDestroy()
    {
        // Unregisters so later refresh notifications no longer reach this destroyed component;
        // skipped when the manager instance is null.
        if(ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.InvestActivityRefresh, InvestActivityRefresh);
        } 
    }

    /// <summary>
    /// Pairs one server reward entry with its 1-based position, which InvestItem uses as the day or
    /// step key for config lookup and claim requests.
    /// </summary>
    public class InvestRewardData
    {
        public rennotia.Investment_Info_Res.Reward_Info itemData;
        public int dayNum;//第几天
    }
}
