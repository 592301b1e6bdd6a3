/*
 * Fills one unit row in a list from a MineItem.BattleUnit: when type is 1 it takes icon, name,
 * star pips and class border from the unit's itemdata, and otherwise it looks up an NPC record by
 * battleUnitID and level and uses the class-1 border. Count and level labels are filled either
 * way. A click handler is then installed that opens the unit tip window for the same source,
 * sharing the NPC record with it through the dicNpc field.
 */
using UnityEngine;
using rennotia;

public class LogUniteItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel count;
    public UILabel name;
    public UILabel level;
    public UIGrid grid;
    private DicNPCBattleUnit dicNpc;
    public void UpdateData(MineItem.BattleUnit data, int type , bool isblock)
    {
        // Hides all five star children, named "1" to "5", first so a reused row shows no stars
        // left over from an earlier unit or for an NPC.
        for (int index = 1; index <= 5; index++)
        {
            grid.transform.FindChild(index.ToString()).gameObject.SetActive(false);
        }
        UISprite bg = transform.FindChild("border").GetComponent<UISprite>();
        if (type == 1)
        {
            UIAtlasData.Instance.AssemBleAtlas(icon, data.itemdata.icon);
            name.text = LocalConfigManager.Instance.GetWordByID(data.itemdata.nameInCh);

            int StarIndex = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(data.itemdata.starLevel);

            // Shows children "1" up to StarIndex, e.g. StarIndex 3 turns on "1", "2" and "3".
            for (int index = 1; index <= StarIndex; index++)
            {
                grid.transform.FindChild(index.ToString()).gameObject.SetActive(true);
            }
            // Reposition packs the stars that are now active so they sit together.
            grid.transform.GetComponent<UIGrid>().Reposition();
            // A classLevel of 0 is looked up as 1.
            string classBG = ArmyData.GetUnitClassLVBG(data.itemdata.classLevel == 0 ? 1 : data.itemdata.classLevel, false);
            UIAtlasData.Instance.AssemBleAtlas(bg, classBG);
        }
        else
        {
            // Kept in the field because the click handler runs later and must show this same
            // record.
            dicNpc = LocalConfigManager.Instance.GetDicNPCBattleUnit(data.battleUnitID, data.level);
            
            UIAtlasData.Instance.AssemBleAtlas(icon, dicNpc.icon);
            name.text = LocalConfigManager.Instance.GetWordByID(dicNpc.nameInCh);

            string classBG = ArmyData.GetUnitClassLVBG(1, false);
            UIAtlasData.Instance.AssemBleAtlas(bg, classBG);
        }
        count.text = data.num + "" ;
        string strLevelTip = LocalConfigManager.Instance.GetScriptWordByID(80000044, "级");
        // The looked-up word follows the number, e.g. level 12 shows "12" then the word.
        level.text = data.level + strLevelTip; 

        // Assigning onClick replaces any earlier handler, so after repeated UpdateData calls only
        // the latest data and type are shown.
        transform.GetComponent<UIEventListener>().onClick = delegate(GameObject go)
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUnitTip>(null, (gui) =>
            {
                if (type == 1)
                {
                    gui.ShowArenaUnit(data.itemdata);
                }
                else
                {
                    gui.ShowDicNPCBattleUnit(dicNpc);
                }

                // Turns the clicked row's world position into the tip's local space so the tip
                // opens beside the row.
                gui.SetLocalPosition(gui.transform.InverseTransformVector(go.transform.position));
            });
        };
    }
}
