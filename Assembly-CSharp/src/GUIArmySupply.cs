/*
 * Lists the units that need resupply from a Supplement_Info_Res and totals their gold and oil
 * cost. When the finish button is pressed, it sends a supply request. Awake finds the children by
 * path, and Show builds the rows and attaches both button handlers. When resources are short, the
 * request may first go through a diamond purchase dialog. FastSupplyAramy sends the request and
 * hides the window on the response.
 */
using UnityEngine;
using rennotia;
using ProtoBuf;

public class GUIArmySupply : GUIWindow
{
    GameObject itemPrefab;
    UIScrollView scrollView;
    UIGrid grid;
    UILabel labelGold;
    UILabel labelOil;
    UIEventListener btn;
    UIEventListener closebtn;

    /// <summary>
    /// Gold and oil totals from CreateUnitList, read by the finish handler.
    /// </summary>
    int gold;
    int oil;
    /// <summary>
    /// Cleared after a successful supply, so closing afterwards skips the SuccessToFastSupply
    /// notification.
    /// </summary>
    bool ishow = true;

    public GUIArmySupply()
    {

    }

    public override void Awake()
    {
        // The template child is deactivated so only its active clones show as rows.
        itemPrefab = transform.FindChild("ItemUnit").gameObject;
        itemPrefab.SetActive(false);
        scrollView = transform.GetComponentInChildren<UIScrollView>();
        grid = transform.GetComponentInChildren<UIGrid>();
        labelGold = transform.FindChild("gold/num").GetComponent<UILabel>();
        labelOil = transform.FindChild("oil/num").GetComponent<UILabel>();
        btn = transform.FindChild("FinishBtn").GetComponent<UIEventListener>();
        closebtn = transform.FindChild("BG_Half/CloseBtn").GetComponent<UIEventListener>();
        base.Awake();
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        ishow = true;
        Supplement_Info_Res temp = data as Supplement_Info_Res;
        CreateUnitList(temp);

        btn.onClick = (GameObject go) =>
        {
            string costplace = LocalConfigManager.Instance.GetScriptWordByID(80000412, "快速补兵");
            // When the call returns true, the callback decides: on OK it supplies and reports the
            // diamond spend. On false the handler supplies directly and reports only gold and oil.
            if (PlayerData.Instance.IsShowBuyResourceUseDiamond(0, gold, 0, oil, 0,(state)=>
            {
                if(state == GUIUseDiamond.BuyState.OK)
                {
                    //补给军队
                    FastSupplyAramy();

                    //计算钻石消费
                    int remanentGold = (int)PlayerData.Instance.playerRoleWealth.roleGold - gold;
                    // Example: a gold cost of 500 with 300 owned gives -200, so 200 is added to
                    // the shortfall before GetConsumeDiamond converts it.
                    int remanentOil = (int)PlayerData.Instance.playerRoleWealth.roleOil - oil; 
                    int tempDiamond = 0;
                    if (remanentGold < 0)
                    {
                        tempDiamond += Mathf.Abs(remanentGold);
                    }
                    if (remanentOil < 0)
                    {
                        tempDiamond += Mathf.Abs(remanentOil);
                    }
                    tempDiamond = PlayerData.Instance.GetConsumeDiamond(0, tempDiamond);
                    // Spending is reported as negative amounts.
                    ThirdSDKManager.Instance.DoCountPlayerResource(-gold, 0, -oil, 0, -tempDiamond, costplace);

                    //关闭界面
                    Hide();
                }
            })) return;
            FastSupplyAramy();
            ThirdSDKManager.Instance.DoCountPlayerResource(-gold, 0, -oil, 0, 0, costplace);
        };

        closebtn.onClick = (GameObject go) =>
        {
            if (ishow)
            {
                ObserverManager.Instance.Notify(ObserverManager.EType.SuccessToFastSupply);
            }
            Hide();
        };
    }

    void FastSupplyAramy()
    {
        NetSender.Instance.BattleArmySupplyReq(1, p =>
        {
            Semiautomatic_Supplement_Option_Res temp = p.data as Semiautomatic_Supplement_Option_Res;
            // Only when errorCode equals 10000 does the window hide and notify; otherwise it stays
            // open.
            if (temp.errorCode == 10000)
            {
                ishow = false;
                Hide();
                ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
            }
        });
    }

    void CreateUnitList(Supplement_Info_Res res)
    {
        gold = 0;
        oil = 0;
        // Each entry gets a cloned row and adds cost times count to the totals. Example:
        // consumeGold 20 × unitNum 5 adds 100 gold.
        foreach (Battle_Unit_Start_Mes mes in res.damageList)
        {
            GameObject item = Instantiate(itemPrefab) as GameObject;
            item.SetActive(true);
            item.transform.parent = grid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;

            DicBattleUnit battle = LocalConfigManager.Instance.GetDicBattleUnitByID(mes.battleUnitID, mes.unitLevel);
            UISprite image = item.transform.FindChild("icon").GetComponent<UISprite>();
            UIAtlasData.Instance.AssemBleAtlas(image, battle.icon + "");

            UILabel label = item.GetComponentInChildren<UILabel>();
            label.text = mes.unitNum + "";

            //计算资源消耗
            gold += (battle.consumeGold * mes.unitNum);
            oil += (battle.consumeOil * mes.unitNum);
        }

        grid.Reposition();
        scrollView.ResetPosition();

        labelGold.text = gold + "";
        labelOil.text = oil + "";
    }

    public override void Hide()
    {
        base.Hide();
        // Every Hide sends BattleArmySupply, so a successful supply, which also notifies after its
        // own Hide, sends it twice.
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleArmySupply);
    }
}
