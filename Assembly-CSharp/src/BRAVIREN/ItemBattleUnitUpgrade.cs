/*
 * Renders one row of a battle-unit upgrade list from a GUIBattleUnitUpList.ItemData. SetData only
 * stores the item, so UpdateUI must be called afterwards to refresh the widgets. UpdateUI first
 * computes isCanUping, which the icon, class-level sprites and stars all read for their
 * white-or-black tint, so the helpers depend on running after it. Below top level the row shows
 * one of two labels: a centre-level requirement when the unit centre is too low, or otherwise the
 * gold cost, tinted red when the player's gold falls short.
 */
using UnityEngine;

namespace BRAVIREN
{
    public class ItemBattleUnitUpgrade : MonoBehaviour
    {
        public UISprite UISpriteIcon;
        public UILabel UILabelName;
        public UILabel UILabelLevel;
        public UILabel UILabelLocked;
        public UILabel UILabelCostGold;
        public UISprite classLVBG;
        public UISprite classLV;
        public Transform rootStars;

        [HideInInspector]
        public GUIBattleUnitUpList.ItemData mItemData;

        /// <summary>
        /// Recomputed on each UpdateUI. It is true only when the item is unlocked and no
        /// battle-unit upgrade is running anywhere.
        /// </summary>
        bool isCanUping = true;

        public void SetData(GUIBattleUnitUpList.ItemData itemData)
        {
            this.mItemData = itemData;
        }
  
        public void UpdateUI()
        {
            // When SetData has not run or was given null, nothing is redrawn and the widgets keep
            // their previous state.
            if (mItemData == null)
            {
                return;

            }

            isCanUping = mItemData.isUnlocked&&(!ArmyData.Instance.battleUnitUpgradeData.IsAnyUnitUpdating()) ;
            
            UIAtlasData.Instance.AssemBleAtlas(UISpriteIcon, mItemData.unitData.DicBattleUnitData.icon);
            UILabelName.text = LocalConfigManager.Instance.GetWordByID(mItemData.unitData.DicBattleUnitData.nameInCh);
            UILabelLevel.text = "LV." + mItemData.unitData.level;
            SetStars();
            SetClassLV();
            SetLockText();
            SetLockColor();
        }

        void SetLockColor()
        {

            // isUnlocked is already part of isCanUping, so this reduces to isCanUping: a locked
            // item or any running upgrade blacks out the icon and both class sprites.
            if (mItemData.isUnlocked&&isCanUping)
            {
                UISpriteIcon.color = Color.white;
				classLVBG.color = Color.white;
				classLV.color = Color.white;

            }
            else
            {
				UISpriteIcon.color = Color.black;
				classLVBG.color = Color.black;
				classLV.color = Color.black;
            }
        }

        void SetLockText()
        {
            //max level
            if (this.mItemData.unitData.IsTopLevel())
            {

                // At top level neither the requirement nor the cost applies, so both labels are
                // hidden.
                this.UILabelLocked.gameObject.SetActive(false);
                this.UILabelCostGold.gameObject.SetActive(false);

            }
            else
            {
                // Exactly one of the two labels is active here, depending on whether the unit
                // centre level is high enough.
                bool isLowCenter = IsLowCenter();
                this.UILabelLocked.gameObject.SetActive(isLowCenter);
                this.UILabelCostGold.gameObject.SetActive(!isLowCenter);

                if (isLowCenter)
                {
                    this.UILabelLocked.text = NeedCenterStr();
                }
                else
                {

                    this.UILabelCostGold.text = mItemData.unitData.DicBattleUnitData.updateConsumeGold.ToString();

                    if (IsLowGold())
                    {
                        this.UILabelCostGold.color = Color.red;

                    }
                    else
                    {
                        this.UILabelCostGold.color = Color.white;
                    }
                }
            }


        }

        void SetStars()
        {
            bool isUnLocked = mItemData.isUnlocked;
            int unitStarLevel = mItemData.unitData.starLevel;
            // A locked elite unit shows the star level it unlocks at, not its current star level.
            if (!mItemData.isUnlocked && mItemData.unitData.IsElite())
            {
                unitStarLevel = mItemData.unitData.BattleUnitElite.dicElite.unlockStar;
            }
            if (rootStars)
            {
                // The star level gives both how many stars to show and which sprite they use. For
                // example, an index of 3 shows the children named 1 to 3 and hides 4 and 5.
                int currDestStarIndex = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(unitStarLevel);
                string strStarBG = ArmyData.UnitClassStarInfo.GetUnitStarLVBG(unitStarLevel);
                for (int index = 1; index <= 5; index++)
                {
                    Color vColor = Color.white;
                    if (isCanUping)
                    {
                        vColor = Color.white;
                    }
                    else
                    {
                        vColor = Color.black;
                    }
                    // Star children are looked up by the names "1" to "5". A slot with no sprite
                    // returned is skipped.
                    UISprite star = UIUtil.SetChildSpriteColorSafe(rootStars, index.ToString(), vColor);
                    if (star)
                    {

                        star.gameObject.SetActive((index <= currDestStarIndex));
                        star.spriteName = strStarBG;
                    }
                }
            }
        }
        void SetClassLV()
        {

            int CurJinjieDegree =mItemData.unitData.classLevel ;
            if (classLV)
            {
                // Class level 0 hides the class icon. The background is still assigned for every
                // level, including 0, and also depends on whether the unit is elite.
                classLV.gameObject.SetActive(CurJinjieDegree > 0);

                if (CurJinjieDegree > 0)
                {
                    classLV.spriteName = GUIBattleUnitInfo.GetUnitJinjieIconName(CurJinjieDegree);
                }
            }
            if (classLVBG)
            {
                classLVBG.spriteName = ArmyData.GetUnitClassLVBG(CurJinjieDegree,mItemData.unitData.IsElite());
            }


        }

        bool IsLowCenter()
        {
            // True when the next level needs a higher unit centre level than the current one.
            // Equal levels pass.
            return mItemData.unitData.GetLevelUpNeedDegree() >BuildingData.Instance.curUnitCenterLevel;
                
        }
        bool IsLowGold()
        {
            
            // The player's gold is cast to int before the comparison. Holding exactly the cost is
            // enough.
            return (int)PlayerData.Instance.playerRoleWealth.roleGold < mItemData.unitData.DicBattleUnitData.updateConsumeGold;
        }
        string NeedCenterStr()
        {

            // Fills {0} with the required centre level. The text comes from word id 80000686, and
            // the literal is the fallback text.
            return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000686, "需要{0}级升级中心"), mItemData.unitData.GetLevelUpNeedDegree());
        }
    }

}
