/// <summary>
/// What a campaign card of the copy map shows: the campaign (battle) from the server's list,
/// its name, description and the level it needs. The normal and elite copies each have their
/// own kind, which tells which copy data the card belongs to.
/// </summary>
public abstract class CopyUIItemDataBase
{
    public rennotia.Battle_Res battleRes;

    protected CopyUIItemDataBase(rennotia.Battle_Res battleRes)
    {
        this.battleRes = battleRes;
    }

    public int BattleID
    {
        get { return battleRes.battleID; }
    }

    public string BattleName
    {
        get { return LocalConfigManager.Instance.GetWordByID(battleRes.battleName); }
    }

    public string BattleDes
    {
        get { return LocalConfigManager.Instance.GetWordByID(battleRes.battleDes); }
    }

    public int RequireRoleLevel
    {
        get { return battleRes.requireRoleLevel; }
    }

    /// <summary>
    /// The copy data the campaign belongs to.
    /// </summary>
    public abstract CopyData Owner { get; }
}
