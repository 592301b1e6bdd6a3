/*
 * Shows the first argument, the target level from UpdateConstructing; with no arguments the label
 * keeps its text.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentUpgrade : BuildProgressTimerContentBase
    {
        public UILabel upgradeLevel;

        public override void Show(params object[] objs)
        {
            if (objs.Length > 0)
            {
                upgradeLevel.text = objs[0].ToString();
            }
        }
    }
}
