using UnityEngine;

namespace BattleUI
{
    /// <summary>
    /// The battle HUD's black-tech bar: one button per black tech the player has in store; a tap
    /// selects it for the next tap on the map (BlackTechData.selectTacticsBlack). Show rebuilds the
    /// bar, as the camera does after a black tech was used.
    /// </summary>
    public class BattleUIBlackTechControl : MonoBehaviour
    {
        private static BattleUIBlackTechControl instance;

        public static BattleUIBlackTechControl Instance
        {
            get { return instance; }
        }

        public UIGrid grid;
        public GameObject itemPrefab;

        void Awake()
        {
            instance = this;
        }

        void OnDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        public void Show()
        {
            gameObject.SetActive(true);
            if (grid == null || itemPrefab == null)
            {
                return;
            }
            HelpUtil.ClearChild(grid.transform);
            foreach (BlackTechData.SingleBlackTech tech in BlackTechData.Instance.GetListBlackTech())
            {
                if (tech.StorageNum <= 0)
                {
                    continue;
                }
                BlackTechData.SingleBlackTech selected = tech;
                GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
                go.SetActive(true);
                UIUtil.SetChildTextInSafe(go.transform, "Label", tech.StorageNum.ToString());
                UIEventListener.Get(go).onClick = (g) => { BlackTechData.Instance.selectTacticsBlack = selected; };
            }
            grid.Reposition();
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
