/// <summary>
/// Copies one server help entry into properties that only the constructor sets; isOwn compares its
/// roleId with the current player's id to tell the player's own entries apart.
/// </summary>
public class CorpsHelpData : GameData
{
    public CorpsHelpData(rennotia.Help_Info info)
    {
        helpId = info.helpId;
        roleId = info.roleId;
        level = info.level;
        helpNum = info.helpNum;
        helpLimit = info.helpLimit;
        name = info.name;
        avatar = info.avatar;
        helpType = info.helpType;
        valueId = info.valueId;
    }

    public long helpId
    {
        get;
        private set;
    }
    public long roleId
    {
        get;
        private set;
    }
    public long valueId
    {
        get;
        private set;
    }
    public int level
    {
        get;
        private set;
    }
    public int helpNum
    {
        get;
        private set;
    }
    public int helpLimit
    {
        get;
        private set;
    }
    public string name
    {
        get;
        private set;
    }
    public rennotia.Help_Enum helpType
    {
        get;
        private set;
    }
    public string avatar
    {
        get;
        private set;
    }
    /// <summary>
    /// Reads PlayerData on every access, so it follows the current player rather than the one at
    /// construction.
    /// </summary>
    public bool isOwn
    {
        get { return roleId == (int)PlayerData.Instance.roleID; }
    }
}
