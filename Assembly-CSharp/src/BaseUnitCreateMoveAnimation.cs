using UnityEngine;

/// <summary>
/// Marks a unit created by a building and tells which kind of unit data battleUnitID refers to.
/// </summary>
public class BaseUnitCreateMoveAnimation : MonoBehaviour
{
    /// <summary>
    /// 是士兵类型则为true, 则为false,为true的时候单位数据为士兵
    /// </summary>
    public bool isSoldier;

    /// <summary>
    /// 单位Id
    /// </summary>
    public int battleUnitID;
}
