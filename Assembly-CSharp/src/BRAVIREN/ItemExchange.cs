using UnityEngine;
using rennotia;

namespace BRAVIREN
{
    /// <summary>
    /// One offer of the daily supply exchange: what is given, what it costs, and an exchange button
    /// that is replaced by a mark once the offer is used.
    /// </summary>
    public class ItemExchange : MonoBehaviour
    {
        public UISprite UISpriteExchange;
        public UILabel UILabelExchangeNum;
        public UISprite UISpriteConsume;
        public UILabel UILabelConsumeNum;
        public GameObject BtnExchange;
        public GameObject ExchangedMark;

        public Daily_Exchange_Interface_Res.Exchange_Mes mItemData;
        private GUIExchange mRoot;

        public void Init(GUIExchange root, Daily_Exchange_Interface_Res.Exchange_Mes itemData)
        {
            mRoot = root;
            mItemData = itemData;
            UpdateUI();
            if (BtnExchange != null) UIEventListener.Get(BtnExchange).onClick = OnClickExchange;
        }

        public void UpdateUI()
        {
            if (UISpriteExchange != null) UIAtlasData.Instance.AssemBleAtlas(UISpriteExchange, UIUtil.GetResIconName(mItemData.exchangeType));
            if (UILabelExchangeNum != null) UILabelExchangeNum.text = mItemData.exchangeNum + string.Empty;
            if (UISpriteConsume != null) UIAtlasData.Instance.AssemBleAtlas(UISpriteConsume, UIUtil.GetResIconName(mItemData.consumeType));
            if (UILabelConsumeNum != null) UILabelConsumeNum.text = mItemData.consumeNum + string.Empty;
            if (BtnExchange != null) BtnExchange.SetActive(!mItemData.isExchanged);
            if (ExchangedMark != null) ExchangedMark.SetActive(mItemData.isExchanged);
        }

        /// <summary>
        /// Exchanges this offer by its sheet; on success the offer is marked as used.
        /// </summary>
        private void OnClickExchange(GameObject go)
        {
            NetSender.Instance.Daily_Exchange_Reward_Req(mItemData.sheetID, (p) =>
            {
                Daily_Exchange_Reward_Res res = p.data as Daily_Exchange_Reward_Res;
                if (res.errorCode == 10000)
                {
                    mItemData.isExchanged = true;
                    UpdateUI();
                }
            });
        }
    }
}
