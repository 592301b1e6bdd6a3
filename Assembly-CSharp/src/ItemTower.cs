/*
 * Init fills one tower from a BlockHouseData. A null entry hides the tower. Otherwise the tower
 * shows its unit, and it shows the sand and powder cost and enables the upgrade button only when
 * cannoInfo is present. A click hands the tower itself to onButtonClick, which the owner sets.
 */
using UnityEngine;

namespace CBUI
{
    /// <summary>
    /// One of the three towers of the blood-defender army view: the tower unit, its level and the
    /// upgrade button with its sand and powder cost.
    /// </summary>
    public class ItemTower : MonoBehaviour
    {
        public ItemDicNPCBattleUnit itemUnit;
        public UIButton button;
        public UILabel labelCostSand;
        public UILabel labelCostGnpwdr;

        /// <summary>
        /// Stored before the null check, so after Init(null) the field reads null and the owner can
        /// tell that the tower is hidden.
        /// </summary>
        public BloodDefenderData.BlockHouseData Data;
        public System.Action<ItemTower> onButtonClick;

        private GUIBloodDefender mRoot;

        public void Init(GUIBloodDefender root, BloodDefenderData.BlockHouseData data, int num)
        {
            mRoot = root;
            Data = data;
            // A null entry hides the tower and skips the rest; a later Init with data reactivates
            // it.
            if (data == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            if (itemUnit != null && data.dicData != null)
            {
                itemUnit.Init(root, data.dicData, num);
            }
            // For example, a null cannoInfo empties both cost labels and disables the button.
            bool canUpgrade = data.cannoInfo != null;
            if (labelCostSand != null) labelCostSand.text = canUpgrade ? data.cannoInfo.costSand.ToString() : string.Empty;
            if (labelCostGnpwdr != null) labelCostGnpwdr.text = canUpgrade ? data.cannoInfo.costGnpwdr.ToString() : string.Empty;
            EnableButton(canUpgrade);
            if (button != null)
            {
                // Assigning onClick replaces the earlier handler, so calling Init again does not
                // stack clicks.
                UIEventListener.Get(button.gameObject).onClick = OnClickButton;
            }
        }

        public void EnableButton(bool enable)
        {
            if (button != null)
            {
                button.isEnabled = enable;
            }
        }

        private void OnClickButton(GameObject go)
        {
            // With no onButtonClick set, a click does nothing.
            if (onButtonClick != null)
            {
                onButtonClick(this);
            }
        }
    }
}
