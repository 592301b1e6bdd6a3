using System.Collections.Generic;
using rennotia;

/// <summary>
/// The player's strategy points: the level of each strategy the server reports
/// (playerStrategic), the config rows of those levels (playerDicStragic) and the point sums the
/// strategy window and the badges show.
/// </summary>
public class StrategicData : GameData
{
    public List<Strategic_List_Res.Player_Strategic_Mes> playerStrategic = new List<Strategic_List_Res.Player_Strategic_Mes>();

    /// <summary>
    /// The config row of every strategy at the player's level of it.
    /// </summary>
    public List<DicStrategic> playerDicStragic = new List<DicStrategic>();

    static public StrategicData Instance
    {
        get
        {
            return GameDataManager.Instance.strategicData;
        }
    }

    /// <summary>
    /// Points a rank gives: the rank row's strategicPoints.
    /// </summary>
    public static int GetStrategicTotalPoint(int campId, int rankLevel)
    {
        DicRank rank = LocalConfigManager.Instance.GetDicRank(campId, rankLevel);
        return rank != null ? rank.strategicPoints : 0;
    }

    /// <summary>
    /// The highest level the config has for a strategy.
    /// </summary>
    public static int GetMaxStrategicLevel(int strategicID)
    {
        int max = 0;
        foreach (DicStrategic dic in LocalConfigManager.Instance.AllDicStrategic.DataItems)
        {
            if (dic.strategicID == strategicID && dic.strategicLevel > max)
            {
                max = dic.strategicLevel;
            }
        }
        return max;
    }

    /// <summary>
    /// Whether a name (a strategy icon's object name) is the id of a strategy of the config.
    /// </summary>
    public static bool EqualsStrategicID(string name)
    {
        int id;
        if (!int.TryParse(name, out id))
        {
            return false;
        }
        foreach (DicStrategic dic in LocalConfigManager.Instance.AllDicStrategic.DataItems)
        {
            if (dic.strategicID == id)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Asks the server for the strategy levels; NetReceiver stores the answer and rebuilds the
    /// lists (UpdateDicList).
    /// </summary>
    public void UpdateDataFromServer()
    {
        NetSender.Instance.Strategic_List_Req();
    }

    public void UpdateDicList()
    {
        playerDicStragic.Clear();
        foreach (Strategic_List_Res.Player_Strategic_Mes mes in playerStrategic)
        {
            if (mes.strategicLevel < 1)
            {
                continue;
            }
            DicStrategic dic = LocalConfigManager.Instance.GetDicStrategic(mes.strategicID, mes.strategicLevel);
            if (dic != null)
            {
                playerDicStragic.Add(dic);
            }
        }
    }

    public int GetStrategicLevel(int strategicID)
    {
        Strategic_List_Res.Player_Strategic_Mes mes = playerStrategic.Find(s => s.strategicID == strategicID);
        return mes != null ? mes.strategicLevel : 0;
    }

    /// <summary>
    /// Points spent: one a level over all strategies.
    /// </summary>
    public int GetStrategicAddedPoints()
    {
        int points = 0;
        foreach (Strategic_List_Res.Player_Strategic_Mes mes in playerStrategic)
        {
            points += mes.strategicLevel;
        }
        return points;
    }

    /// <summary>
    /// Points the player's rank gives that are not spent yet.
    /// </summary>
    public int GetExtraPoint()
    {
        PlayerData player = GameDataManager.Instance.playerData;
        if (player == null || player.playerRoleBase == null || player.playerRankData == null || player.playerRankData.playerRankDegree == null)
        {
            return 0;
        }
        int total = GetStrategicTotalPoint((int)player.playerRoleBase.campId, (int)player.playerRankData.playerRankDegree.rankLevel);
        return total - GetStrategicAddedPoints();
    }

    /// <summary>
    /// The player's strategy rows that have this effect.
    /// </summary>
    public List<DicStrategic> GetStragicEffect(int effectID)
    {
        return playerDicStragic.FindAll(d => d.effectID == effectID);
    }
}
