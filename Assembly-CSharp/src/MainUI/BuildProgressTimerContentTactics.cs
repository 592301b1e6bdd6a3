/*
 * Shows the icon and level of the tactic being upgraded, its config looked up by tactic ID and
 * level; the arguments are ignored.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentTactics : BuildProgressTimerContentBase
    {
        public UISprite spIcon;         /// 显示的战术头像
        public UILabel lbNum;

        public override void Show(params object[] objs)
        {
            var dic = LocalConfigManager.Instance.getDicTactics(TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsID, TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel);
            UIAtlasData.Instance.AssemBleAtlas(spIcon, dic.tacticsIcon.ToString());
            lbNum.text = string.Empty + TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel;
        }
    }
}
