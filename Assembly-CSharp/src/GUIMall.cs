using UnityEngine;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// The shop: three pages (diamonds, resources, workers), each a sheet of the server's mall list.
/// OpenTabPage selects a page (closing the count panel) and asks the server for its sheet; the answer comes back through
/// NetReceiver into UpdateDate.
/// </summary>
public class GUIMall : GUIWindow
{
    /// <summary>
    /// The page, numbered as the server numbers the mall sheets.
    /// </summary>
    public enum TabPageId
    {
        Diamond = 1,
        Resource = 2,
        Worker = 3
    }

    public UIToggle tabDiamond;
    public UIToggle tabResource;
    public UIToggle tabWorker;
    public UIGrid grid;
    public GameObject itemPrefab;
    public GUIMallNumCtrl numCtrl;

    private TabPageId currPage = TabPageId.Diamond;
    private List<Insource_Item_list_Res.Item_Mes> items = new List<Insource_Item_list_Res.Item_Mes>();

    public TabPageId CurrPage
    {
        get { return currPage; }
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        OpenTabPage(currPage);
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel);
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore);
        }
    }

    public void OpenTabPage(TabPageId page)
    {
        currPage = page;
        if (tabDiamond != null) tabDiamond.value = page == TabPageId.Diamond;
        if (tabResource != null) tabResource.value = page == TabPageId.Resource;
        if (tabWorker != null) tabWorker.value = page == TabPageId.Worker;
        // The count panel belongs to the page it was opened on.
        numCtrl.Hide();
        NetSender.Instance.Mall_Insource_Item_list_Req((int)page, null);
    }

    /// <summary>
    /// args[0] is the Insource_Item_list_Res of a sheet; only the open page's sheet is shown.
    /// </summary>
    public override void UpdateDate(params object[] args)
    {
        Insource_Item_list_Res res = args.Length > 0 ? args[0] as Insource_Item_list_Res : null;
        if (res == null || res.sheetID != (int)currPage)
        {
            return;
        }
        items = res.items;
        if (grid == null || itemPrefab == null)
        {
            return;
        }
        HelpUtil.ClearChild(grid.transform);
        for (int i = 0; i < items.Count; i++)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.name = "MallItem_" + i;
            go.SetActive(true);
            UIUtil.SetChildSpriteInSafe(go.transform, "Icon", items[i].itemIcon);
            UIUtil.SetChildTextInSafe(go.transform, "Price", GameDataManager.Instance.mMalldata.GetCostStringWithSymbol(items[i].costPrice, items[i].priceType));
            UIEventListener.Get(go).onClick = OnClickItem;
            // The guide's worker lesson points at the worker page's first slot.
            if (i == 0 && currPage == TabPageId.Worker && GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker, go);
            }
        }
        grid.Reposition();
    }

    /// <summary>
    /// The honour medal's slot (type MallMedal) opens the medal's window with the item; a pack paid
    /// in money (priceType other than 6) goes to the store as an order; one paid in diamonds is
    /// bought from the server in the count the player picks.
    /// </summary>
    private void OnClickItem(GameObject go)
    {
        Insource_Item_list_Res.Item_Mes item = items[int.Parse(go.name.Substring("MallItem_".Length))];
        if (item.typeId == (int)MallData.PrepaidGoodsType.MallMedal)
        {
            GUIManager.Instance.ShowWindowAsync<GUIMallMedalInfo>(item);
            return;
        }
        if (item.priceType != 6)
        {
            ThirdSDKManager.Instance.DoPlayerBuyItem(item.itemID, item.value, item.costPrice, item.priceType, item.name, item.itemDesc, item.typeId);
            return;
        }
        numCtrl.Confirm(item, LocalConfigManager.Instance.GetDicItemMall(item.itemID), num =>
        {
            NetSender.Instance.Mall_Insource_Buy_Item_Req(item.itemID, null, num);
            // The guide's purchases (the worker, the oil) end at the buy, as at a confirmation's OK
            // (GUIConfirm), and the shop closes.
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax);
                Hide();
            }
        });
    }

    protected override void OnClick(GameObject go)
    {
        if (tabDiamond != null && go == tabDiamond.gameObject) OpenTabPage(TabPageId.Diamond);
        else if (tabResource != null && go == tabResource.gameObject) OpenTabPage(TabPageId.Resource);
        else if (tabWorker != null && go == tabWorker.gameObject) OpenTabPage(TabPageId.Worker);
        else if (go.name == "CloseBtn") Hide();
        else base.OnClick(go);
    }
}
