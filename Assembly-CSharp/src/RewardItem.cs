/*
 * Fills one reward cell (icon, count, name) from a chargeItem and opens a tip window when the cell
 * is clicked. setdata decides from the digits of itemId whether the id is a battle unit or an
 * ordinary item and reads the matching config. awardClick, hooked up at the end of setdata, looks
 * the id up as an item in both cases, so setdata must run before any click.
 */
using System;
using rennotia;
using UnityEngine;

public class RewardItem : MonoBehaviour
{
    public UISprite bg;
    public UILabel num;
    public UILabel name;

    private OperateActivityContainer.chargeItem currdata;

    private itemtype currentType;
    public enum itemtype
    {
        dicItem,
        parts,
        battleUnits,
    }
    void Start()
    {

    }
    public void setdata(OperateActivityContainer.chargeItem itemdata)
    {
        if (itemdata == null)
        {
            return;
        }
        currdata = itemdata;
        // Takes the first two decimal digits of the id, e.g. 112345678 gives 11; the id needs at
        // least two digits or Substring throws.
        int type = int.Parse(itemdata.itemId.ToString().Substring(0, 2));
        UISprite _icon = transform.GetComponent<UISprite>();
        string id = itemdata.itemId.ToString();
        // Only a nine-digit id starting with 11 counts as a battle unit; 11234 has the prefix but
        // not the length and goes to the item branch.
        if (type.Equals(11) && id.Length == 9)
        {//战斗单位编号
            currentType = itemtype.battleUnits;
            // The unit level is the Headquarters level halved with integer division, so level 7
            // gives 3.
            DicBattleUnit dicUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(itemdata.itemId,
                BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.Headquarters).buildingData.buildingLevel / 2);
            UIAtlasData.Instance.AssemBleAtlas(_icon, dicUnit.icon + string.Empty);
            num.text = itemdata.num + string.Empty;
            name.text = LocalConfigManager.Instance.GetWordByID(dicUnit.nameInCh) + string.Empty;
        }
        else
        {
            DicItem dicItem = LocalConfigManager.Instance.GetDicItem(itemdata.itemId);
            UIAtlasData.Instance.AssemBleAtlas(_icon, dicItem.icon + string.Empty);
            // Only the item branch sets the rarity background; battle units keep bg's current
            // sprite.
            bg.spriteName = PartsData.GetItemBGName(dicItem.rare);
            num.text = itemdata.num + string.Empty;
            name.text = LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex) + string.Empty;
        }
        transform.GetComponent<UIEventListener>().onClick = awardClick;
    }

    void awardClick(GameObject go)
    {
        // Looked up as an item even for battle-unit ids; when data is null the generic tip window
        // opens with null data.
        DicItem data = LocalConfigManager.Instance.GetDicItem(currdata.itemId);
        if (data != null && (data.typeId == 23 || data.typeId == 20))//战斗单位
        {
            GUIManager.Instance.ShowWindowAsync<GUIBattleUniteEliteTips>(
                data.itemId, null);
        }
        else
        {
            GUIManager.Instance.ShowWindowAsync<GUIClickItemShowTips>(null,
                (gui) =>
                {
                    gui.DisplaySpecialTipsItem(data, go.transform.position, currdata.num);
                });
        }
    }
}
