/*
 * Holds one copy's data for a tappable base or marker on the copy map. On a tap, an unlocked copy
 * is selected through CopyMapControl; a locked elite copy calls CopyDataElite.AlertUnlockPreCopy;
 * a locked normal copy does nothing.
 */
using UnityEngine;
using rennotia;

public class CopySingleItem : MonoBehaviour
{
    public int copyID;
    public Copy_Res copydata;

    public CopyData.ECopyType mBattleType;

    public bool isUnlocked;

    public void Init(Copy_Res copy, bool unlocked, CopyData.ECopyType battleType)
    {
        copyID = copy.copyID;
        copydata = copy;
        isUnlocked = unlocked;

        mBattleType = battleType;
    }

    public void OnTap()
    {
        if (!isUnlocked) {
            if (CopyData.selectCopyType == CopyData.ECopyType.eliteCopy) {
                CopyDataElite.Instance.AlertUnlockPreCopy(copydata);
            }
        } else {
            CopyMapControl.Instance.SetToCopyMap(copyID);
        }
    }
}
