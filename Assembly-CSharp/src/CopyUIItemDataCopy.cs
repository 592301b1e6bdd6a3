/// <summary>
/// A campaign card of the normal copies.
/// </summary>
public class CopyUIItemDataCopy : CopyUIItemDataBase
{
    public CopyUIItemDataCopy(rennotia.Battle_Res battleRes) : base(battleRes)
    {
    }

    public override CopyData Owner
    {
        get { return GameDataManager.Instance.copyData; }
    }
}
