/*
 * Shows the icon and level of the battle unit being upgraded, both read from the army upgrade
 * entry; the arguments are ignored.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentBattleUnitUpgrade : BuildProgressTimerContentBase
    {
        public UISprite spIcon;         /// 显示的兵种头像
        public UILabel lbNum;

        public override void Show(params object[] objs)
        {
            var dic = LocalConfigManager.Instance.GetDicBattleUnitByID(ArmyData.Instance.battleUnitUpgradeData.upgradeData.battleUnitID, ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel);
            UIAtlasData.Instance.AssemBleAtlas(spIcon, dic.icon);
            lbNum.text = string.Empty + ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel;
        }
    }
}
