/*
 * Shows one row of a corps score ranking and, when tapped, searches factions by the row's name and
 * opens the corps info window for the exact match.
 */
using rennotia;
using UnityEngine;

public class CorpsScoreRankItem : MonoBehaviour
{
    public UILabel rankLabel;
    public UILabel corpsLV;
    public UILabel corpsName;
    public UILabel honorNum;
    public Ranking_Value currdata;
    public void IniteData(Ranking_Value curdata)
    {
        // currdata is kept so the click handler can search by its name later.
        currdata = curdata;
        rankLabel.text = currdata.rankNum + string.Empty;
        corpsLV.text = string.Format("LV {0}",currdata.level);
        corpsName.text = currdata.name;
        honorNum.text = currdata.value + string.Empty;

        transform.GetComponent<UIEventListener>().onClick = GO =>
        {
            GetData();
        };
    }

    void GetData()
    {
        GUIRadar.Instance.Show();
        // The response can hold several factions; only one whose name equals currdata.name exactly
        // opens GUIMyCorpsInfo. A code other than 10000, an empty list or no match does nothing
        // beyond hiding the radar.
        NetSender.Instance.faction_get_all_faction(currdata.name, false, (p) =>
        {
            GUIRadar.Instance.Hide();
            Faction_Get_All_Faction_Res res = (Faction_Get_All_Faction_Res)p.data;
            if (res.errorCode == 10000 && res.factionByCombat != null && res.factionByCombat.Count > 0)
            {
                Faction faction = null;
                foreach (var item in res.factionByCombat)
                {
                    if (item.factionBase.factionName == currdata.name)
                    {
                        faction = item;
                        break;
                    }
                }
                if (faction != null)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(faction);
                }
            }
        });
    }
}
