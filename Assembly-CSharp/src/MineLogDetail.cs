/*
 * Initialize fills the three labels from one log entry: the attacker name (empty when null), the
 * battle time converted by JsTime2CSharp, and the battle result as text. A missing label is
 * skipped.
 */
using UnityEngine;

namespace UIMine
{
    /// <summary>
    /// The detail panel of a mine log entry in GUIMine.
    /// </summary>
    public class MineLogDetail : MonoBehaviour
    {
        public UILabel labelName;
        public UILabel labelTime;
        public UILabel labelResult;

        private GUIMine mRoot;

        public void Initialize(GUIMine root, MineLogItem.ItemLogData data)
        {
            mRoot = root;
            if (labelName != null) labelName.text = data.attackerRoleName ?? string.Empty;
            if (labelTime != null) labelTime.text = HelpUtil.JsTime2CSharp(data.battleTime);
            if (labelResult != null) labelResult.text = data.battleResult.ToString();
        }
    }
}
