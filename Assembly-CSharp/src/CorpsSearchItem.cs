/*
 * Fills one search-result row from a Faction and keeps it in currdata; the camp label and camp
 * icon both come from factionBase.factionCamp.
 */
using UnityEngine;
using rennotia;

public class CorpsSearchItem : MonoBehaviour {

    public UILabel corpsLV;
    public UILabel corpsName;
    public UILabel honorNum;
    public UILabel countNum;
    public UILabel corpsCamp;
    public Faction currdata;
    public UISprite campIcon;

    public void setdata(Faction data)
    {
        currdata = data;
        corpsLV.text = string.Format("LV {0}", currdata.factionDegree.factionDegree);
        corpsName.text = currdata.factionBase.factionName;
        honorNum.text = currdata.factionBase.factionCombat + string.Empty;
        // Shows current members over the degree's factionMaxNumber, e.g. "8/20".
        countNum.text = currdata.factionCurrentNumber + "/" + currdata.factionDegree.factionMaxNumber;
        // factionCamp indexes corpsCampList directly, so it must lie within the list's range.
        corpsCamp.text = CorpsData.Instance.corpsCampList[currdata.factionBase.factionCamp];

        // The three camp types map to sprite names; any other value passes an empty name to
        // AssemBleAtlas.
        PlayerData.ECampType eCampType = (PlayerData.ECampType)currdata.factionBase.factionCamp;
        string campIconName = string.Empty;
        switch (eCampType)
        {
            case PlayerData.ECampType.AlliedArmies:
                campIconName = "Icon_zhenying01";
                break;
            case PlayerData.ECampType.GermanArmies:
                campIconName = "Icon_zhenying02";
                break;
            case PlayerData.ECampType.SovietArmies:
                campIconName = "Icon_zhenying03";
                break;
        }
        UIAtlasData.Instance.AssemBleAtlas(campIcon, campIconName);
    }
}
