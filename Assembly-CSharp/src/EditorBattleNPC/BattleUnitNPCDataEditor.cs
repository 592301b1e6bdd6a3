using UnityEngine;
using rennotia;

namespace EditorBattleNPC
{
    /// <summary>
    /// 编辑器中摆放的NPC数据: put on every unit or trench model that the copy NPC editor places
    /// in the scene, so that saving finds them and knows what they are.
    /// </summary>
    public class BattleUnitNPCDataEditor : MonoBehaviour
    {
        public DicNPCBattleUnit npcBattleUnitData;     //战斗单位数据
        public bool isStartMove;                        //开场是否移动
        public bool isTrench;                           //是否是战壕
        public CopyNPCEditorManager.TrenchData trenchData;  //战壕数据
    }
}
