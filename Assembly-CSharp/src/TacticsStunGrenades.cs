/*
 * Places a stun effect at a position and holds it for a timed duration. When activated, it forces
 * each non-flying enemy within range into the stun-grenade task. There are two entry paths. The
 * tactic path calls Initialize with tactic data, which also plays the sound, and DoStunGrenades is
 * called later. The duration overload runs DoStunGrenades at once. DoStunGrenades starts a
 * TimeManager timer with a 3D countdown and then applies the task change. When the timer
 * completes, OnDestroy stops the timer and destroys the object.
 */
using UnityEngine;
using System.Collections.Generic;

public class TacticsStunGrenades : MonoBehaviour
{
    private float radius = 11;
    private float durationTime;
    private bool isDefender;
    private TimeManager.Timer timer;

    #region FactoryCreator

    /// <summary>
    /// isFromSkill only swaps the prefab path; the component and its behaviour are the same either
    /// way.
    /// </summary>
    public static TacticsStunGrenades FactoryCreator(bool isFromSkill = false)
    {
        string path = "Prefab/Particle/ParticlePrefab/Skill_Zhenbaodan";
        if (isFromSkill)
            path = "Prefab/Particle/ParticlePrefab/P_Skill_TuJiPaoC";

        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsStunGrenades>(path);
    }

    #endregion

    public void Initialize(rennotia.DicTactics data, Vector3 position, bool isDefender)
    {
        this.transform.position = position;
        this.durationTime = data.tacticsEffectValue1;
        this.isDefender = isDefender;

        SoundManager.Instance.StartPlaySound(data.sound, true);
    }

    public void Initialize(Vector3 position, bool isDefender, float durationTime)
    {
        this.transform.position = position;
        this.durationTime = durationTime;
        this.isDefender = isDefender;

        DoStunGrenades();
    }

    public void DoStunGrenades()
    {
        #region 请求时间控制

        BeginTimeRecording();

        #endregion

        #region 实际处理

        ChangeArmyTask();

        #endregion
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

    /// <summary>
    /// Range is checked once, when the effect fires, so enemies that enter the area later are not
    /// stunned. The instance is handed to each enemy's TaskControl, whose stun check treats a
    /// non-null reference as an ongoing stun.
    /// </summary>
    private void ChangeArmyTask()
    {
        List<BattleArmyControl> enemyControlList = BattleData.Instance.GetEnemyControlList(isDefender);
        foreach (BattleArmyControl enemy in enemyControlList)
        {
            //飞行单位不受此战术影响
            if (enemy.armyData.IsFlightUnit)
                continue;

            Vector3 enemyPosition = enemy.transform.position;
            Vector3 tacticsPosition = this.transform.position;
            if (BattleHelpUtil.DistanceSmaller(enemyPosition, tacticsPosition, radius))
            {
                enemy.taskControl.ForceTaskTacticsStunGrenades(this);
            }
        }
    }

    private void OnDestroy()
    {
        // StopTimer is skipped when no TimeManager instance exists, but the game object is
        // destroyed in every case.
        if (timer != null && TimeManager.Instance != null)
        {
            TimeManager.Instance.StopTimer(timer);
        }

        timer = null;

        Destroy(this.gameObject);
    }
}
