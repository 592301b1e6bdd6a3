/*
 * Fills one unit row from a nested BattleUnit record, with the same flow as the log row: a type of
 * 1 reads icon, name, stars and class border from itemdata, and any other type reads an NPC record
 * looked up by battleUnitID and level. The border sprite is this object's own UISprite, each shown
 * star also gets a sprite chosen from starLevel, and the order of number and word in the level
 * label depends on the game language. The click handler reuses the dicNpc field, so the tip
 * matches the last UpdateData call.
 */
using UnityEngine;
using rennotia;

public class MineItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel count;
    public UILabel name;
    public UILabel level;
    public UIGrid grid;
    private DicNPCBattleUnit dicNpc;
    public void UpdateData(BattleUnit data, int type, bool isblock)
    {
        // Clears all five star children so a reused row starts with none shown.
        for (int index = 1; index <= 5; index++)
        {
            grid.transform.FindChild(index.ToString()).gameObject.SetActive(false);
        }
        UISprite bg = transform.GetComponent<UISprite>();
        if (type == 1)
        {
            UIAtlasData.Instance.AssemBleAtlas(icon, data.itemdata.icon);
            name.text = LocalConfigManager.Instance.GetWordByID(data.itemdata.nameInCh);

            int StarIndex = ArmyData.UnitClassStarInfo.GetUnitStarLVIndex(data.itemdata.starLevel);
            // Every visible star gets this same sprite.
            string StarLvBG = ArmyData.UnitClassStarInfo.GetUnitStarLVBG(data.itemdata.starLevel);

            for (int index = 1; index <= StarIndex; index++)
            {
                grid.transform.FindChild(index.ToString()).gameObject.SetActive(true);
                // Shows children "1" up to StarIndex and gives each the star-level sprite.
                UIAtlasData.Instance.AssemBleAtlas(grid.transform.FindChild(index.ToString()).GetComponent<UISprite>(), StarLvBG);
            }
            grid.transform.GetComponent<UIGrid>().Reposition();
            // A classLevel of 0 is treated as 1 for the border lookup.
            string classBG = ArmyData.GetUnitClassLVBG(data.itemdata.classLevel == 0 ? 1 : data.itemdata.classLevel, false);
            UIAtlasData.Instance.AssemBleAtlas(bg, classBG);
        }
        else
        {
            // Stored for the click handler, which reads it later.
            dicNpc = LocalConfigManager.Instance.GetDicNPCBattleUnit(data.battleUnitID, data.level);

            UIAtlasData.Instance.AssemBleAtlas(icon, dicNpc.icon);
            name.text = LocalConfigManager.Instance.GetWordByID(dicNpc.nameInCh);

            string classBG = ArmyData.GetUnitClassLVBG(1, false);
            UIAtlasData.Instance.AssemBleAtlas(bg, classBG);
        }
        count.text = data.num + "";
        string strLevelTip =  LocalConfigManager.Instance.GetScriptWordByID(80000044,"级");
        // For Chinese the word follows the number, e.g. "12" then the word; other languages put
        // the word first.
        if (GameDefines.GameLanguage == ELanguage.Cn)
        {
            level.text = data.level + strLevelTip;
        }
        else
        {
            level.text = strLevelTip + data.level; 
        }
        // Replaces any earlier handler rather than adding one, so each row keeps a single click
        // action.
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

                gui.SetLocalPosition(gui.transform.InverseTransformVector(go.transform.position));
            });
        };
    }

    /// <summary>
    /// Row data handed to UpdateData: battleUnitID and level key the NPC lookup, num fills the
    /// count label, and itemdata is read only when type is 1.
    /// </summary>
    public class BattleUnit
    {
        public int battleUnitID;
        public int level;
        public int num;
        public Battle_Unit itemdata;
        public bool isNPC;
    }
}
