using UnityEngine;

/// <summary>
/// Tells where a unit paper (or the key a box needs) is obtained: the item with its icon and,
/// for an elite unit's paper, the way to the paper exchange.
/// </summary>
public class GUIUnitPaperDropRoute : GUIWindow
{
    /// <summary>
    /// The item asked about, and the elite unit it belongs to when there is one.
    /// </summary>
    public class ItemDropData
    {
        public BaseDepotItem mDepot;
        public ArmyData.BattleUnitEncapsulationData mUnitDataElite;

        public ItemDropData(BaseDepotItem depot)
        {
            mDepot = depot;
        }

        public ItemDropData(BaseDepotItem depot, ArmyData.BattleUnitEncapsulationData unitDataElite)
        {
            mDepot = depot;
            mUnitDataElite = unitDataElite;
        }
    }

    public GUIDepotItem itemIcon;
    public UILabel labelName;
    public GameObject btnExchange;

    private ItemDropData mData;

    public override void Show(object data = null)
    {
        base.Show(data);
        mData = data as ItemDropData;
        if (mData == null)
        {
            Hide();
            return;
        }
        if (itemIcon != null)
        {
            itemIcon.Initialize(mData.mDepot, true);
        }
        if (labelName != null)
        {
            labelName.text = mData.mDepot.DepotName;
        }
        if (btnExchange != null)
        {
            btnExchange.SetActive(mData.mUnitDataElite != null);
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (btnExchange != null && go == btnExchange)
        {
            ItemDropData data = mData;
            Hide();
            GUIManager.Instance.ShowWindowAsync<GUIExchangeUnitPaper>(data);
        }
        else if (go.name == "CloseBtn")
        {
            Hide();
        }
        else
        {
            base.OnClick(go);
        }
    }
}
