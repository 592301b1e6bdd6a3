/// <summary>
/// Stores the last GUIChallenge battle type, Mine by default; Instance returns the object held by
/// GameDataManager's commonData.
/// </summary>
public class CommonData : GameData
{
    public GUIChallenge.EBattleType lastChallengeType = GUIChallenge.EBattleType.Mine;

    public CommonData() : base() { }

    #region init

    public static CommonData Instance
    {
        get
        {
            return GameDataManager.Instance.commonData;
        }
    }

    #endregion init
}
