/// <summary>
/// Effect types of the army buffs sold in the mall, as BufferData.MallBuff.effectType holds them:
/// the plain kind is the infantry buff, then cannon (Gold), tank (Iron) and all units (Oil).
/// </summary>
public enum MallType
{
    HealthIncrement = BufferData.EBuffType.MILITARY_HEALTH,
    AtteckIncrement = BufferData.EBuffType.MILITARY_ATTACK,
    DefenceIncrement = BufferData.EBuffType.MILITARY_ARMOR,

    HealthIncrementGold = BufferData.EBuffType.CANNON_HEALTH,
    AtteckIncrementGold = BufferData.EBuffType.CANNON_ATTACK,
    DefenceIncrementGold = BufferData.EBuffType.CANNON_ARMOR,

    HealthIncrementIron = BufferData.EBuffType.TANK_HEALTH,
    AtteckIncrementIron = BufferData.EBuffType.TANK_ATTACK,
    DefenceIncrementIron = BufferData.EBuffType.TANK_ARMOR,

    HealthIncrementOil = BufferData.EBuffType.ALL_HEALTH,
    AtteckIncrementOil = BufferData.EBuffType.ALL_ATTACK,
    DefenceIncrementOil = BufferData.EBuffType.ALL_ARMOR
}
