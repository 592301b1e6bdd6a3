/*
 * Fills one row of a corps ranking list from a Faction record: rank, level, name, camp text and
 * icon, a combat figure and a member count. setdata is the only entry point, and the caller's tab
 * name decides whether the combat label and icon are set.
 */
using UnityEngine;
using rennotia;

public class CorpsHonorItem : MonoBehaviour
{
    public UILabel rankLabel;
    public UILabel corpsCamp;
    public UILabel corpsLV;
    public UILabel corpsName;
    public UILabel honorNum;
    public UILabel countNum;
    public UISprite honorSp;
    public UISprite campIcon;

    public Faction currdata;

    public void setdata(int row, Faction data,string name)
    {
        currdata = data;
        // Rank is the caller's row number exactly as given, with no offset applied.
        rankLabel.text = row + string.Empty;
        corpsLV.text = string.Format("LV {0}", currdata.factionDegree.factionDegree);
        corpsName.text = currdata.factionBase.factionName;
        corpsCamp.text = CorpsData.Instance.corpsCampList[(int)currdata.factionBase.factionCamp];

        // Only "Tab1" and "Tab5" write honorNum; any other tab name leaves that label and honorSp
        // holding whatever they had before.
        if (name == "Tab1")
        {
            honorNum.text = currdata.factionBase.factionCombat + string.Empty;
        }
        else if (name == "Tab5")
        {
            honorNum.text = currdata.factionBase.factionCombat + string.Empty;
            UIAtlasData.Instance.AssemBleAtlas(honorSp, "Icon_gongjiBUFF");
        }

        PlayerData.ECampType campEnum = (PlayerData.ECampType)currdata.factionBase.factionCamp;
        string camp = string.Empty;
        // A camp outside the three listed cases leaves camp empty, and that empty name is still
        // passed to AssemBleAtlas.
        switch (campEnum)
        {
            case PlayerData.ECampType.AlliedArmies:
                camp = "Icon_zhenying01";
                break;
            case PlayerData.ECampType.GermanArmies:
                camp = "Icon_zhenying02";
                break;
            case PlayerData.ECampType.SovietArmies:
                camp = "Icon_zhenying03";
                break;
        }
        UIAtlasData.Instance.AssemBleAtlas(campIcon, camp);
        // Shown as current over maximum, e.g. 12 members of 30 gives "12/30".
        countNum.text = currdata.factionCurrentNumber + "/" + currdata.factionDegree.factionMaxNumber;
    }
}
