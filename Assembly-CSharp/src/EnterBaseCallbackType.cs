/// <summary>
/// What the base opens after the player comes back from a battle (BaseData keeps it until the
/// base is entered); Invalid opens nothing.
/// </summary>
public enum EnterBaseCallbackType
{
    Invalid,
    GetEliteUnit,
    UnitAdvanced,
    UnitLevelUp,
    RaiseClass,
    Activity,
    Carnival,
    FromWarlordRanking,
    FromChallenge,
    FromCorpsBattle,
    CarFactory,
    Headquarters,
    MedalGrant,
    PartsCenter,
    SoldierCamp,
    Strategic,
    TacticsCenter,
    TechCenter
}
