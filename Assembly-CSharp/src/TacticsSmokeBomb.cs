/*
 * Places a smoke effect, loaded from a prefab, at a battle position and keeps it for a timed
 * duration. Callers create it with FactoryCreator. Initialize sets the side, position and duration
 * and starts its sound, then DoTacticsSmokeBomb starts the countdown. While it exists,
 * IsInSmokeBomb answers range queries. When the timer fires, OnDestroy removes the bomb from its
 * side's list in BattleTacticsManager, stops the timer and destroys the game object.
 */
using UnityEngine;
using System.Collections.Generic;

public class TacticsSmokeBomb : MonoBehaviour
{

    /// <summary>
    /// Radius passed to DistanceSmaller in IsInSmokeBomb; it is fixed at 20 and not read from the
    /// tactic data.
    /// </summary>
    private int raidus = 20;
    private float durationTime;
    private bool isDefender;
    private TimeManager.Timer timer;

    #region FactoryCreator

    public static TacticsSmokeBomb FactoryCreator()
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_Yanwudan";
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsSmokeBomb>(path);
    }

    #endregion

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
    {
        this.isDefender = isDefender;
        this.transform.position = position;
        // The duration must be set before DoTacticsSmokeBomb, because BeginTimeRecording reads it
        // when it builds the timer.
        this.durationTime = data.tacticsEffectValue1;
        SoundManager.Instance.StartPlaySound(data.sound, true);

    }

    public void DoTacticsSmokeBomb()
    {
        BeginTimeRecording();
    }


    private void BeginTimeRecording()
    {
        timer = new TimeManager.Timer(durationTime, null, () => OnDestroy());
        TimeManager.Instance.StartTimer(timer);

        #region 3DText

        TacticsTimer3DControl tacticsTime3DControl = TacticsTimer3DControl.FactoryCreator(this.transform);
        tacticsTime3DControl.RegisterTimer(timer);

        #endregion
    }

    public bool IsInSmokeBomb(Vector3 position)
    {
        Vector3 smokeBombPosition = this.transform.position;

        if (BattleHelpUtil.DistanceSmaller(smokeBombPosition, position, raidus))
        {
            return true;
        }

        return false;
    }

    private void OnDestroy()
    {
        List<TacticsSmokeBomb> listTacticsSmokeBomb = null;
        // isDefender picks which side's list is searched, so it must match the list the bomb was
        // added to.
        if (!isDefender)
        {
            listTacticsSmokeBomb = BattleTacticsManager.Instance.listAttackerTacticsSmokeBomb;
        }
        else
        {
            listTacticsSmokeBomb = BattleTacticsManager.Instance.listDefenderTacticsSmokeBomb;
        }

        if (listTacticsSmokeBomb.Contains(this))
        {
            listTacticsSmokeBomb.Remove(this);
        }

        if (timer != null)
        {
            TimeManager.Instance.StopTimer(timer);
        }

        timer = null;

        Destroy(this.gameObject);
    }
}
