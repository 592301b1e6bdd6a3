/*
 * Corps shop window. Show builds one CorpsShopItem row for each DicMallFactionItem entry in local
 * config, then asks the server for the corps token balance shown in AllMoneyLabel. A
 * CorpsBuyShopItem observer, registered in Show and removed in Hide, requests the balance again
 * after each purchase.
 */
using rennotia;
using System;
using UnityEngine;


public class GUICorpsShop : GUIWindow
{
    public GameObject shopItem;
    /// <summary>
    /// 总金额
    /// </summary>
    public UILabel AllMoneyLabel;
    public UIGrid grid;
    public Transform loadTureBg;

    public override void Awake()
    {
        base.Awake();
    }


    public override void Show(System.Object data = null)
    {
        base.Show(data);
        ShowContent();
        ObserverManager.Instance.Register(ObserverManager.EType.CorpsBuyShopItem, CorpsBuyShopItem);
    }

    private void CorpsBuyShopItem(params object[] data)
    {
        GetCoprsTokenFromServer();
    }

    private void ShowContent()
    {
        loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
        // Cleared so an earlier balance isn't shown while the token request is pending.
        AllMoneyLabel.text = string.Empty;

        HelpUtil.ClearChild(grid.transform);
        DicMallFactionItem[] arrData = LocalConfigManager.Instance.GetAllDicMallFactionItem();

        foreach (DicMallFactionItem data in arrData)
        {
            GameObject item = (GameObject)Instantiate(this.shopItem) as GameObject;
            item.transform.parent = grid.transform;
            item.transform.localScale = new Vector3(1, 1, 1);
            item.transform.localPosition = new Vector3(0, 0, 0);
            item.GetComponent<CorpsShopItem>().initeData(data);
        }

        this.grid.Reposition();
        // The scroll view is the grid's parent; it is reset after Reposition so the list starts at
        // its beginning.
        grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        GetCoprsTokenFromServer();
    }

    /// <summary>
    /// 向服务器请求军团代币数量
    /// </summary>
    public void GetCoprsTokenFromServer()
    {
        NetSender.Instance.role_token_req(28, (Packet p) =>
        {
            Role_Token_Info_Res data = p.data as Role_Token_Info_Res;
            // Only errorCode 10000 updates the label; on any other code it keeps its earlier text.
            if (data.errorCode == 10000)
            {
                AllMoneyLabel.text = data.num + string.Empty;
            }
        });
    }



    protected override void OnClick(GameObject go)
    {
        // Only CloseBtn and BackBtnClick are handled, and base.OnClick is not called here.
        string btnname = go.name;
        if (btnname.Equals("CloseBtn"))
        {
            Hide();
        }
        else if (go.name.Equals("BackBtnClick"))
        {
            // This window hides only after the faction info window has loaded.
            GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(), (gui) =>
            {
                Hide();
            });
        }
    }
    public override void Hide()
    {
        if (ObserverManager.Instance != null)
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsBuyShopItem, CorpsBuyShopItem);
        }
        base.Hide();
    }
}
