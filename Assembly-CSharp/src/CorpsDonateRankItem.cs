using UnityEngine;
using rennotia;

/// <summary>
/// One row of the guild donation ranking, today's or the all-time list: rank, name, level and
/// contribution.
/// </summary>
public class CorpsDonateRankItem : MonoBehaviour
{
    public UILabel rankLabel;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel valueLabel;

    public Ranking_Value currdata;
    public GUICorpsDonateRank.EPanelType panelType;

    public void initeData(Ranking_Value data, GUICorpsDonateRank.EPanelType type)
    {
        currdata = data;
        panelType = type;
        rankLabel.text = currdata.rankNum + string.Empty;
        nameLabel.text = currdata.name;
        levelLabel.text = string.Format("LV {0}", currdata.level);
        valueLabel.text = currdata.value + string.Empty;
    }
}
