/*
 * Plays a helicopter life sound for flight units from battle start and stops it on battle finish,
 * death or Destroy. Other units get no sound, and stopping when no sound was started does nothing.
 */
using UnityEngine;

public class SoundControl : MonoBehaviour
{
    private BattleArmyControl battleArmyControl;
    /// <summary>
    /// Held so that any of the three stop paths can end the sound.
    /// </summary>
    private SoundManager.AudioItem sound;//生命周期

    public void Initialize(BattleArmyControl battleArmyControl)
    {
        this.battleArmyControl = battleArmyControl;
       
    }

    private void StartPlayLifeSound()
    {
        if (battleArmyControl.armyData.IsFlightUnit)
        {
            string clipName = "helicopter";

            sound = SoundManager.Instance.StartPlaySound(clipName,false, 0, true, string.Empty);
        }
    }

    private void StopPlayLifeSound()
    {
        if (sound != null)
        {
            sound.Destroy();
        }
    }

    public void OnBattleStart()
    {
        StartPlayLifeSound();
    }

    public void OnBattleFinish()
    {
        StopPlayLifeSound();
    }

    public void SetToDead()
    {
        StopPlayLifeSound();
    }

    public void Destroy()
    {
        StopPlayLifeSound();
    }
}
