/*
 * Fills one row of the list from an ItemData. UpdateUI picks the name and the level by the row's
 * kind. Techs, tactics and units get their names through LocalConfigManager word IDs, while a
 * building's name is shown as stored. Init keeps the owning list window and the data, then draws
 * at once. Call UpdateUI again after changing mItemData to redraw the row.
 */
using UnityEngine;

namespace BRAVIREN
{
    /// <summary>
    /// One row of the building list window (GUIBuildingList): a building, a tech, a tactic or a
    /// unit, with its icon, name, level and whether it is locked or being upgraded.
    /// </summary>
    public class ItemBuildingList : MonoBehaviour
    {
        /// <summary>
        /// Selects the branch that UpdateUI takes, and so which ItemData fields must be set for a
        /// row of this kind.
        /// </summary>
        public enum ItemType
        {
            Building,
            Tech,
            Tactics,
            BattleUnit
        }

        /// <summary>
        /// What a row shows; only the fields of its kind are set.
        /// </summary>
        public class ItemData
        {
            public ItemType mItemType;
            public bool mIsUnlocked;
            public BuildingData.SingleBuildingData buildingData;
            public rennotia.DicTech dicTech;
            public rennotia.DicTechType dicTechType;
            public TechData.TechUpgradeData techUpData;
            public rennotia.DicTactics dicTac;
            public TacticsData.TacticsUpgradeData tacUpData;
            public ArmyData.BattleUnitEncapsulationData unitData;
            public ArmyData.BattleUnitUpgradeData unitUpgrdeData;
        }

        public UISprite UISpriteIcon;
        public UILabel UILabelName;
        public UILabel UILabelLevel;
        public UILabel UILabelLocked;

        public ItemData mItemData;
        /// <summary>
        /// The list window that owns this row, kept from Init; UpdateUI does not read it.
        /// </summary>
        private GUIBuildingList mRoot;

        public void Init(GUIBuildingList root, ItemData data)
        {
            mRoot = root;
            mItemData = data;
            UpdateUI();
        }

        public void UpdateUI()
        {
            // With no data the row keeps whatever its labels showed before.
            if (mItemData == null)
            {
                return;
            }
            // A kind without a case leaves both the name and the level empty.
            string itemName = string.Empty;
            string level = string.Empty;
            switch (mItemData.mItemType)
            {
                case ItemType.Building:
                    itemName = mItemData.buildingData.buildingName;
                    level = mItemData.buildingData.buildingLevel.ToString();
                    break;
                // A tech row needs two fields: dicTechType gives the name and dicTech gives the
                // level.
                case ItemType.Tech:
                    itemName = LocalConfigManager.Instance.GetWordByID(mItemData.dicTechType.techName);
                    level = mItemData.dicTech.techLevel.ToString();
                    break;
                case ItemType.Tactics:
                    itemName = LocalConfigManager.Instance.GetWordByID(mItemData.dicTac.tacticsName);
                    level = mItemData.dicTac.tacticsLevel.ToString();
                    break;
                case ItemType.BattleUnit:
                    itemName = LocalConfigManager.Instance.GetWordByID(mItemData.unitData.DicBattleUnitData.nameInCh);
                    level = mItemData.unitData.level.ToString();
                    break;
            }
            // Each label is optional on the prefab, so a missing one is skipped rather than
            // written.
            if (UILabelName != null) UILabelName.text = itemName;
            if (UILabelLevel != null) UILabelLevel.text = level;
            // The locked marker is shown exactly when the row is not unlocked.
            if (UILabelLocked != null) UILabelLocked.gameObject.SetActive(!mItemData.mIsUnlocked);
        }
    }
}
