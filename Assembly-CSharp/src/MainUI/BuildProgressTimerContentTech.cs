/*
 * Shows the icon of the tech being upgraded, looked up by type ID alone, and its level; the
 * arguments are ignored.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentTech : BuildProgressTimerContentBase
    {
        public UISprite spIcon;         /// 显示的科技头像
        public UILabel lbNum;

        public override void Show(params object[] objs)
        {
            var dic = LocalConfigManager.Instance.getDicTech(TechData.Instance.techUpgradeData.upgradeData.techTypeID);
            UIAtlasData.Instance.AssemBleAtlas(spIcon, dic.techIcon.ToString());
            lbNum.text = string.Empty + TechData.Instance.techUpgradeData.upgradeData.techLevel;
        }
    }
}
