using UnityEngine;
using rennotia;

namespace BRAVIREN
{
    /// <summary>
    /// One entry in the tactics upgrade list, with icon, name, level, gold cost, a lock mark and the
    /// countdown of a running upgrade.
    /// </summary>
    public class ItemTacticsUpgrade : MonoBehaviour
    {
        public UISprite UISpriteIcon;
        public UILabel UILabelName;
        public UILabel UILabelLevel;
        public UILabel UILabelCostGold;
        public UILabel UILabelTime;
        public GameObject LockedMark;

        [HideInInspector]
        public DicTactics mData;

        bool isUpgrading = false;
        float leftTime = 0;

        public void SetData(DicTactics data)
        {
            this.mData = data;
        }

        public void UpdateUI()
        {
            if (mData == null)
            {
                return;
            }

            UIAtlasData.Instance.AssemBleAtlas(UISpriteIcon, mData.tacticsIcon + string.Empty);
            UILabelName.text = LocalConfigManager.Instance.GetWordByID(mData.tacticsName);
            UILabelLevel.text = "LV." + mData.tacticsLevel;
            UILabelCostGold.text = mData.tacticsConsumeGold.ToString();
            // The cost turns red while the player has less gold than it; gold is cast to int first.
            if ((int)PlayerData.Instance.playerRoleWealth.roleGold < mData.tacticsConsumeGold)
            {
                UILabelCostGold.color = Color.red;
            }
            else
            {
                UILabelCostGold.color = Color.white;
            }
        }

        public void SetLocked(bool isLocked)
        {
            if (LockedMark != null)
            {
                LockedMark.SetActive(isLocked);
            }
            UISpriteIcon.color = isLocked ? Color.black : Color.white;
        }

        /// <summary>
        /// leftTime is in seconds; the label counts it down each frame while the upgrade runs.
        /// </summary>
        public void SetUpgrading(bool isUpgrading, float leftTime)
        {
            this.isUpgrading = isUpgrading;
            this.leftTime = leftTime;
            if (UILabelTime != null)
            {
                UILabelTime.gameObject.SetActive(isUpgrading);
            }
            UpdateTime();
        }

        void Update()
        {
            if (!isUpgrading || leftTime <= 0)
            {
                return;
            }
            leftTime -= Time.deltaTime;
            UpdateTime();
        }

        void UpdateTime()
        {
            if (isUpgrading && UILabelTime != null)
            {
                UILabelTime.text = HelpUtil.GetTimeFormatInSeconds(Mathf.Max(0, Mathf.CeilToInt(leftTime)));
            }
        }
    }
}
