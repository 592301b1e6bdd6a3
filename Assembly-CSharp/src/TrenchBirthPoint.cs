/*
 * A component holding a birth point's id plus the unit id and level assigned to it.
 */
using UnityEngine;

public class TrenchBirthPoint : MonoBehaviour {
    public int birthID;

    public int unitID;

    public int unitLevel;
}
