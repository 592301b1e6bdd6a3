using UnityEngine;

namespace BattleUI
{
    /// <summary>
    /// The battle clock of the HUD: the time left of BattleData's battle timer.
    /// </summary>
    public class UIBattleTimeControl : MonoBehaviour
    {
        public UILabel labelTime;

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }

        void Update()
        {
            TimeManager.Timer timer = BattleData.Instance.battleTimer;
            if (labelTime != null && timer != null)
            {
                labelTime.text = HelpUtil.GetTimeFormatInSeconds((int)((float)timer.continueTime - (float)timer.passedTime));
            }
        }
    }
}
