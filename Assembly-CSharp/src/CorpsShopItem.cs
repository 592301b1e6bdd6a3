/*
 * Shows one corps shop entry from a DicMallFactionItem and handles buying it. initeData fills the
 * icon, count, name, price and rarity background, decides from the player's faction level whether
 * the entry is locked, and binds the buy click. The click opens BuyWindow, whose confirm callback
 * sends the purchase and, on success, reports it and notifies observers with CorpsBuyShopItem.
 */
using rennotia;
using UnityEngine;
public class CorpsShopItem : MonoBehaviour {
    public Transform BuyPanel;
    public UISprite partBg;
    public UISprite partsIcon;
    public UILabel partsNum;
    public UILabel partsName;
    public UILabel needMoney;
    public UISprite moneyIcon;
    public GameObject UnlockMask;      // 军团商店解锁遮罩
    public UILabel UnlockLabel;
    public UIEventListener ClickToBuyItem;

    /// <summary>
    /// Set by initeData and read later by the click handler and the buy callback.
    /// </summary>
    DicMallFactionItem itemData;


    void Start () 
    { 
    }

    public void initeData(DicMallFactionItem iData)
    {
        // A null argument leaves the previous data, labels and click handler unchanged.
        if (iData == null)
        {
            return;
        }
        itemData = iData;
        UIAtlasData.Instance.AssemBleAtlas(partsIcon,LocalConfigManager.Instance.GetDicItem(itemData.itemId).icon);
        partsNum.text = itemData.num + string.Empty;
        DicItem dicData = LocalConfigManager.Instance.GetDicItem(itemData.itemId);
        // partsName.text is reused later in the success tip and in analytics.
        partsName.text = LocalConfigManager.Instance.GetWordByID(dicData.itemIndex);
        needMoney.text = itemData.consumNum+ string.Empty;
        int rarelvl = LocalConfigManager.Instance.GetDicItem(itemData.itemId).rare;
        UIAtlasData.Instance.AssemBleAtlas(partBg, PartsData.GetItemBGName(rarelvl));

        // isUnLock is true while the entry is locked: no faction, or faction degree below
        // factionLevel; e.g. degree 3 against factionLevel 5 stays masked. The value is captured
        // when initeData runs, so a level-up shows only after initeData runs again.
        bool isUnLock = true;
        if (CorpsData.Instance.playerCorpsData != null && CorpsData.Instance.playerCorpsData.faction != null && CorpsData.Instance.playerCorpsData.faction.factionDegree.factionDegree >= itemData.factionLevel)
        {
            UnlockMask.SetActive(false);
            isUnLock = false;
        }
        else
        {
            UnlockMask.SetActive(true);
            UnlockLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000497, "军团{0}级解锁"), itemData.factionLevel);
            isUnLock = true;
        }

        ClickToBuyItem.onClick = go => 
        {
            if( isUnLock)
            {
                GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000498, "需要军团{0}级才能解锁！"), itemData.factionLevel),UIUtil.Color32Define.Green);
                return;
            }
            BuyPanel.gameObject.SetActive(true);
            BuyPanel.GetComponent<BuyWindow>().IniteCorpsShop(itemData,()=>
            {
                GUIRadar.Instance.Show();
                // The request sends itemData.id, while analytics below reports itemId.
                NetSender.Instance.Mall_Faction_Buy_Res(itemData.id, (p) => {
                    Mall_Faction_Buy_Res res = p.data as Mall_Faction_Buy_Res;
                    GUIRadar.Instance.Hide();
                    if (res.errorCode == 10000)
                    {
                        ThirdSDKManager.Instance.AnalystRoleItem(false, itemData.itemId.ToString(), partsName.text, itemData.num, "BuyFromCorpsShop");
                        GUITips.ShowMessage(string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000500, "恭喜购买{0}成功！"), partsName.text), UIUtil.Color32Define.Green);
                        ObserverManager.Instance.Notify(ObserverManager.EType.CorpsBuyShopItem);
                    }
                });
                // BuyPanel is hidden right after sending, without waiting for the reply.
                BuyPanel.gameObject.SetActive(false);
            });
        };
    }
}
