/*
 * Shows a browsable VIP page with the player's progress toward the next level and the gift pack
 * for each level, and handles buying that pack with diamonds. The page shown is tracked by
 * curretIndex, which holds 33000000 plus the VIP level; the prev and next buttons keep it within
 * 33000001..33000012. Show picks the starting page from the player's level, and setVipText redraws
 * the labels, reward slots and buy button for any page. A purchase goes through a diamond check, a
 * confirm dialog, a network request, a pack-list refresh and the reward animation built by
 * showResult.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class GUIVipInfo : GUIWindow {

    public  Transform content;
    public  UILabel  needDiamond;

    public Transform vippacketage;

    //VIP礼包所需要的参数
    public UILabel originalPriceNum;
    public UILabel needPriceNum;
    public UIEventListener buyBtn;

    /// <summary>
    /// 33000000 plus the VIP level of the page shown; e.g. 33000005 is VIP 5. The pack item id
    /// (320130006 + level) and the purchase id (700 + level) are both derived from it.
    /// </summary>
    private int curretIndex;
    private UILabel preVip;
    private UILabel nextVip;
    private UISprite currVipSp;
    private UILabel buyBtnLabel;

    /// <summary>
    /// Gates Btn_charge. setVipText sets it true only when the page's pack can be bought, and it is
    /// cleared as soon as any purchase response arrives.
    /// </summary>
    private bool isCanClick = false;
    /// <summary>
    /// Pack item of the page shown; Btn_charge compares its needDiamond with the player's diamonds.
    /// </summary>
    private rennotia.DicItem currentItemData;

    /// <summary>
    /// Looks up child widgets by name before base.Awake runs; the children preLabel, nextLabel and
    /// sp_current, and the Label under buyBtn, must exist.
    /// </summary>
    public override void Awake()
    {
        preVip = transform.FindChild("preLabel").GetComponent<UILabel>();
        nextVip = transform.FindChild("nextLabel").GetComponent<UILabel>();
        currVipSp = transform.FindChild("sp_current").GetComponent<UISprite>();
        buyBtnLabel = buyBtn.transform.FindChild("Label").GetComponent<UILabel>();
        base.Awake();
    }

    /// <summary>
    /// Example for index 33000005: preVip shows "VIP 4", nextVip "VIP 6", the sprite is "vip5" and
    /// the pack item is 320130011. At 33000001 preVip is empty, and at 33000012 nextVip is empty.
    /// </summary>
    void setVipText(int index)
    {
        curretIndex = index;
        if (curretIndex - 33000001 > 0)
        {
            preVip.text = "VIP " + (curretIndex - 33000001);
        }
        else
        {
            preVip.text = string.Empty;
        }

        if (33000012 - curretIndex > 0)
        {
            nextVip.text = "VIP " + ((curretIndex - 33000000) + 1);
        }
        else
        {
            nextVip.text = string.Empty;
        }

        currVipSp.spriteName = "vip" + (curretIndex - 33000000);
        // When the description lookup for this index returns the missing-config text, the no-bonus
        // text is shown instead.
        string scriptNoConfigString = LocalConfigManager.Instance.GetScriptWordByID(80000948, "无任何加成效果！");
        transform.FindChild("Label_Desc").GetComponent<UILabel>().text = 
            LocalConfigManager.Instance.GetWordByID(index) == LocalConfigManager.Instance.GetScriptWordByID(80000047, "配表缺失") ? scriptNoConfigString : LocalConfigManager.Instance.GetWordByID(index);

        transform.FindChild("Label_Title").GetComponent<UILabel>().text =
            string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001176, "vip{0}礼包"), (curretIndex - 33000000));

        // Level 0 has no pack, so the pack panel is hidden and the rest of the method is skipped.
        if ((curretIndex - 33000000) == 0)
        {
            vippacketage.gameObject.SetActive(false);
            return;
        }

        vippacketage.gameObject.SetActive(true);
        currentItemData = LocalConfigManager.Instance.GetDicItem(320130006 + curretIndex - 33000000);
        
        originalPriceNum.text = string.Empty + currentItemData.originalDiamond;
        needPriceNum.text = string.Empty + currentItemData.needDiamond;

        vippacketage.FindChild("Label_needDiamond").GetComponent<UILabel>().text = 
           string.Format( LocalConfigManager.Instance.GetScriptWordByID(80001093, "充值{0}钻可成为vip{1}"),
            LocalConfigManager.Instance.GetDicVipInfo((curretIndex - 33000000)).requireDiamond,(curretIndex - 33000000));
        
        // rewardItem is a JSON array of [itemId, count] pairs; pair i fills the slot named i + 1.
        string jsonStr = currentItemData.rewardItem;
        List<object> list2 = Json.Deserialize(jsonStr) as List<object>;

        // Slots "1" to "9" are hidden first, so a page with fewer rewards leaves none of the
        // previous page's slots visible.
        for (int i = 1; i < 10; i++)
        {
            Transform trans1 = vippacketage.FindChild(i.ToString());
            trans1.gameObject.SetActive(false);
        }

        for (int i = 0; i < list2.Count; i++)
        {
            if (list2[i] != null)
            {
                List<object> listItemDatas = list2[i] as List<object>;
                Transform trans = vippacketage.FindChild((i + 1).ToString());
                trans.gameObject.SetActive(true);
                rennotia.DicItem itemData = LocalConfigManager.Instance.GetDicItem(int.Parse(listItemDatas[0].ToString()));
                // The parts marker shows only for typeId 20, and the slot background follows the
                // item's rarity.
                trans.FindChild("IsParts").gameObject.SetActive(itemData.typeId == 20);
                trans.GetComponent<UISprite>().spriteName = PartsData.GetItemBGName(itemData.rare);
                UISprite spIcon = trans.FindChild("icon").GetComponent<UISprite>();
                UIAtlasData.Instance.AssemBleAtlas(spIcon, itemData.icon);

                trans.FindChild("num").GetComponent<UILabel>().text = string.Empty + listItemDatas[1];
                UIEventListener uie = trans.GetComponent<UIEventListener>();

                // The old handler is cleared before reassignment. The parameter carries the item
                // and count, and the handler reads them back from the listener rather than from
                // the loop variables.
                uie.onClick = null;

                VipItemData vipitemdata = new VipItemData();
                vipitemdata.dicData = itemData;
                vipitemdata.num = int.Parse(listItemDatas[1].ToString());
                uie.parameter = vipitemdata;
                uie.onClick = delegate(GameObject go)
                {
                    VipItemData data1 = uie.parameter as VipItemData;
                    rennotia.DicItem itemdata = data1.dicData;
                    if (itemdata != null)
                    {
                        // Items of typeId 23 or 20 open the elite tips window keyed by item id;
                        // all others open the generic tips at the slot's position with the count.
                        if (itemdata.typeId == 23 || itemdata.typeId==20)
                        {
                            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(itemdata.itemId);
                            return;
                        }
                    }

                    GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null, gui => { gui.DisplaySpecialTipsItem(itemdata, go.transform.position, data1.num); });
                };

            }
        }
        // The button starts black and unclickable, and is enabled only by the loop below.
        buyBtn.transform.GetComponent<UISprite>().color = Color.black;
        isCanClick = false;
        bool isBuyResult = false;

        foreach ( rennotia.Insource_Item_list_Res.Item_Mes  list in  GameDataManager.Instance.vipData.vipPacketList)
        {
            // A pack entry belongs to this page when itemID % 700 equals the level; e.g. 705
            // matches VIP 5. Buying is enabled only when the player's VIP level is at least the
            // page's level.
            if (list.itemID % 700 == (curretIndex - 33000000))
            {
                isBuyResult = true;
                if (GameDataManager.Instance.vipData.playerVipData.level>= (curretIndex - 33000000))
                {
                    buyBtn.transform.GetComponent<UISprite>().color = Color.white;
                    isCanClick = true;
                }
            }
        }

        string buyed = LocalConfigManager.Instance.GetScriptWordByID(80001129, "已购买");
        string buy = LocalConfigManager.Instance.GetScriptWordByID(80000174, "购买");

        // The label shows the buy text when a matching entry exists in vipPacketList and the
        // bought text otherwise, whatever the player's level.
        buyBtnLabel.text = isBuyResult ? buy : buyed;

    }

    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnquenePrevnew"))
        {
            // Prev stops at 33000001 and next at 33000012, so browsing covers VIP 1 to VIP 12.
            if (curretIndex > 33000001)
            {
                curretIndex -= 1;
                setVipText(curretIndex);
            }
        }
        else if (go.name.Equals("BtnqueneNextnew"))
        {
            if (curretIndex < 33000012)
            {
                curretIndex += 1;
                setVipText(curretIndex);
            }
        }
        else if (go.name.Equals("chargeBtn"))
        {
            // Opens the mall on its diamond tab and closes this window.
            GUIManager.Instance.ShowWindowAsync<GUIMall>(null, gui => { gui.OpenTabPage(GUIMall.TabPageId.Diamond); });
            Hide();
        }
        else if (go.name.Equals("Btn_charge")&&isCanClick)
        {
            // When the player has too few diamonds, a message and the buy-diamond panel are shown
            // and no request is sent.
            if (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond)<currentItemData.needDiamond)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"), UIUtil.Color32Define.Green);
                PlayerData.Instance.ShowBuyDiamondPanel();
                return;
            }
            rennotia.DicItem curDicItem = LocalConfigManager.Instance.GetDicItem(320130006 + curretIndex - 33000000);
            string des = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000949, "花费{0}钻石购买礼包。"), curDicItem.needDiamond);
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000875, "礼包购买"), des, delegate
            {
                // Captured when the dialog is confirmed: the purchase id is 700 + level, and temp
                // remembers the page so the response updates the button only if the player is
                // still on that page.
                int outsourceId =700+ curretIndex-33000000;
                int temp = curretIndex;
                GUIRadar.Instance.Show();
                NetSender.Instance.Mall_Insource_Buy_Item_Req(outsourceId, p =>
                {
                    // Cleared for every response, failures included. Only errorCode 10000 marks
                    // the pack bought, refreshes the pack list with request 6, notifies a role
                    // data change and plays the reward animation.
                    isCanClick = false;
                    rennotia.Insource_Buy_Item_Res data = p.data as rennotia.Insource_Buy_Item_Res;

                    GUIRadar.Instance.Hide();
                    if (data.errorCode == 10000)
                    {
                        if (temp == curretIndex)
                        {
                            buyBtn.transform.GetComponent<UISprite>().color = Color.black;

                            buyBtnLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80001129, "已购买");
                        }
                        GUIRadar.Instance.Show();
                        NetSender.Instance.Mall_Insource_Item_list_Req(6,  p1 => { GUIRadar.Instance.Hide(); });

                        ObserverManager.Instance.Notify(ObserverManager.EType.RoleDataChange);
                        showResult(curDicItem);
                    }
                }, 1);
            }, null, LocalConfigManager.Instance.GetDicItem(320130006 + curretIndex - 33000000).needDiamond);
        }
        base.OnClick(go);
    }

    public class VipItemData 
    {
        public rennotia.DicItem dicData;
        public int num;
    }

    /// <summary>
    /// Builds one reward-animation entry per non-null [itemId, count] pair, with the count, icon,
    /// localized name from itemIndex, and item id.
    /// </summary>
    void showResult(rennotia.DicItem itemdata)
    {
        List<GUIGetRewardAnimation.dataprefab> dataPre = new List<GUIGetRewardAnimation.dataprefab>();
        string jsonStr = itemdata.rewardItem;
        List<object> list2 = Json.Deserialize(jsonStr) as List<object>;
        for (int i = 0; i < list2.Count; i++)
        {
            if (list2[i] != null)
            {
                List<object> listItemDatas = list2[i] as List<object>;
                rennotia.DicItem itemData = LocalConfigManager.Instance.GetDicItem(int.Parse(listItemDatas[0].ToString()));
                GUIGetRewardAnimation.dataprefab dp = new GUIGetRewardAnimation.dataprefab();
                dp.dataType = GUIGetRewardAnimation.ItemType.VipPackege;
                dp.dataNum = int.Parse(string.Empty + listItemDatas[1]);
                dp.iconName = itemData.icon + string.Empty;
                dp.dataName = LocalConfigManager.Instance.GetWordByID(itemData.itemIndex);
                dp.dataId = itemData.itemId;
                dataPre.Add(dp);
            }
        }
        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(dataPre);
    }


    public override void Show(object data)
    {
        base.Show(data);
        // Without VIP data the level is treated as 0. Only the page level falls back here; the
        // progress bar reads playerVipData and is hidden without it.
        int vipLevel = GameDataManager.Instance.vipData.playerVipData == null ? 0 : GameDataManager.Instance.vipData.playerVipData.level; 
        //所需要的钻石数
        rennotia.DicVipInfo currentVipInfo = LocalConfigManager.Instance.GetDicVipInfo(vipLevel + 1);
        // Example: amount 300 and nextLevelAmount 1000 give a fill of 0.3 and a tip of 700 more
        // diamonds. If either the next level's info or the player data is missing, the BG_Half/bg
        // block is hidden.
        if (currentVipInfo != null && GameDataManager.Instance.vipData.playerVipData != null)
        {
            needDiamond.text = string.Format("{0}/{1}", GameDataManager.Instance.vipData.playerVipData.amount, GameDataManager.Instance.vipData.playerVipData.nextLevelAmount);

            content.FindChild("bg").FindChild("process").GetComponent<UISprite>().fillAmount = (float)GameDataManager.Instance.vipData.playerVipData.amount / (float)GameDataManager.Instance.vipData.playerVipData.nextLevelAmount;
            content.FindChild("bg").FindChild("Label_tips").GetComponent<UILabel>().text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000876, "再充值{0}钻石，成为"),(GameDataManager.Instance.vipData.playerVipData.nextLevelAmount - GameDataManager.Instance.vipData.playerVipData.amount));
        }
        else
        {
            this.transform.FindChild("BG_Half").FindChild("bg").gameObject.SetActive(false);
        }
        // Starts on the player's own level; level 0 opens the VIP 1 page, the lowest one the prev
        // button allows.
        this.curretIndex = 33000000 + vipLevel;

        // These two sprites show the player's current and next level, no matter which page is
        // being browsed.
        content.FindChild("previp").GetComponent<UISprite>().spriteName ="vip" +vipLevel;
        content.FindChild("nextvip").GetComponent<UISprite>().spriteName = "vip" + (vipLevel + 1);
        setVipText(curretIndex == 33000000 ? 33000001 : curretIndex);
    }

    public override void Hide()
    {
        base.Hide();
    }
}
