/*
 * Shows the icon and count of the battle unit in production. Show takes the unit passed as first
 * argument, or else the first unit producing in the parent timer's building, and loads the icon
 * from that unit's config by ID and level.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimerContentBattleUnit : BuildProgressTimerContentBase
    {
        public UISprite spIcon;         /// 显示的兵种头像
        public UILabel lbNum;

        public override void Show(params object[] objs)
        {
            ArmyData.SingleBattleUnitProduce battle;
            if (objs.Length > 0 && objs[0] is ArmyData.SingleBattleUnitProduce)
            {
                battle = (ArmyData.SingleBattleUnitProduce)objs[0];
            }
            else
            {
                battle = ArmyData.Instance.GetProducingBattleUnit(buildProgressTimer.buildingControl.buildingData.buildingID)[0];
            }
            var dic = LocalConfigManager.Instance.GetDicBattleUnitByID(battle.produceData.battleUnitID, battle.produceData.unitLevel);
            UIAtlasData.Instance.AssemBleAtlas(spIcon, dic.icon);
            lbNum.text = battle.produceData.produceNum.ToString();
        }
    }
}
