/*
 * Shows a side's action power as a number and as a fill bar. Initialize fills in the label and the
 * slider from the children when the inspector leaves them empty. Call it before SetData in that
 * case, because SetData writes only to the widgets it already holds.
 */
using UnityEngine;

namespace BattleUI
{
    /// <summary>
    /// The action-power gauge of the battle and formation screens: the power left for tactics.
    /// </summary>
    public class ActionPower : MonoBehaviour
    {
        public UILabel labelValue;
        public UISlider slider;

        /// <summary>
        /// The value that fills the bar. SetData leaves the bar alone when this is zero or less,
        /// which avoids a division by zero.
        /// </summary>
        public int maxValue = 100;
        private int value;

        public void Initialize()
        {
            if (labelValue == null)
            {
                labelValue = GetComponentInChildren<UILabel>();
            }
            if (slider == null)
            {
                slider = GetComponentInChildren<UISlider>();
            }
        }

        public void SetData(int value)
        {
            this.value = value;
            if (labelValue != null)
            {
                labelValue.text = value.ToString();
            }
            if (slider != null && maxValue > 0)
            {
                // Clamped to 0..1. With maxValue 100, a value of 150 fills the bar and the label
                // still reads 150; a negative value empties the bar.
                slider.value = Mathf.Clamp01((float)value / maxValue);
            }
        }

        public void Show()
        {
            gameObject.SetActive(true);
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
