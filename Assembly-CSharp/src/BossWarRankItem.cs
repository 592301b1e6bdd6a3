using UnityEngine;
using rennotia;

/// <summary>
/// One row of the boss war damage ranking: rank, name, level and total damage.
/// </summary>
public class BossWarRankItem : MonoBehaviour
{
    public UILabel rankLabel;
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UILabel damageLabel;

    public Ranking_Value currdata;

    public void IniteData(Ranking_Value curdata)
    {
        currdata = curdata;
        rankLabel.text = currdata.rankNum + string.Empty;
        nameLabel.text = currdata.name;
        levelLabel.text = string.Format("LV {0}", currdata.level);
        damageLabel.text = currdata.value + string.Empty;
    }
}
