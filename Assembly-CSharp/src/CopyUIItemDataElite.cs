/// <summary>
/// A campaign card of the elite copies.
/// </summary>
public class CopyUIItemDataElite : CopyUIItemDataBase
{
    public CopyUIItemDataElite(rennotia.Battle_Res battleRes) : base(battleRes)
    {
    }

    public override CopyData Owner
    {
        get { return GameDataManager.Instance.copyDataElite; }
    }
}
