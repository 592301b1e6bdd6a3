using UnityEngine;

namespace BRAVIREN
{
    /// <summary>
    /// One tech in the technology window: icon, name, level and whether it is open; a click opens
    /// the tech's upgrade window.
    /// </summary>
    public class ItemTechList : MonoBehaviour
    {
        public UISprite UISpriteIcon;
        public UILabel UILabelName;
        public UILabel UILabelLevel;
        public GameObject LockedMark;

        public GUITechnology.ItemInfo mItemInfo;
        private GUITechnology mRoot;

        public void Init(GUITechnology root, GUITechnology.ItemInfo itemInfo)
        {
            mRoot = root;
            mItemInfo = itemInfo;
            if (UISpriteIcon != null) UISpriteIcon.spriteName = itemInfo.spriteName;
            if (UILabelName != null) UILabelName.text = LocalConfigManager.Instance.GetWordByID(itemInfo.name);
            if (UILabelLevel != null) UILabelLevel.text = itemInfo.lv.ToString();
            if (LockedMark != null) LockedMark.SetActive(!itemInfo.isOpen);
        }

        // NGUI sends OnClick to the row itself, so the touch outlasts the window's refresh, which points
        // every collider's UIEventListener at the window's OnClick.
        void OnClick()
        {
            GUIManager.Instance.ShowWindowAsync<GUITechnologyUpdate>(mItemInfo);
        }
    }
}
