/*
 * Plays this object's Animation when a collider on the battle-unit layer enters its trigger. Its
 * public methods are animation-event handlers: most find a component on this object or a parent
 * with GetComponentInParent and call one method on it. BaseUnitReachSquare passes a reached unit
 * to BaseUnitSquareControl, and TriggerDevelop broadcasts upward by message name.
 */
using UnityEngine;
using System;

public class AnimationTrigger : MonoBehaviour {
    void OnTriggerEnter(Collider other)
    {
        // Only colliders on the LayerMaskDefine.BattleUnit layer start the animation; every other
        // layer is ignored.
        if (other.gameObject.layer == LayerMaskDefine.BattleUnit)
        {
            Debug.Log( new object[] { "play" } );
            animation.Play();
        }
    }

    public void TriggerParatrooper()
    {
        Debug.Log(new object[] { "TriggerParatrooper"});
    }

    public void TriggerCarePackage()
    {
        // GetComponentInParent checks this object first, then each ancestor, and takes the first
        // TacticsCarePackage it finds.
        transform.GetComponentInParent<TacticsCarePackage>().DoHealthCare();
    }
    public void TriggerStunGrenades()
    {
        transform.GetComponentInParent<TacticsStunGrenades>().DoStunGrenades();
    }

    public void TriggerSignalFlare()
    {
        transform.GetComponentInParent<TacticsSignalFlare>().DoTacticsSignalFlare();
    }

    public void TriggerFlare()
    {
        transform.GetComponentInParent<TacticsFlare>().DoTacticsFlare();
    }

    public void TriggerSmokeBomb()
    {
        transform.GetComponentInParent<TacticsSmokeBomb>().DoTacticsSmokeBomb();
    }
    public void ShowBattleResult()
    {
        if (GUIManager.Instance != null)
        {
        }
        else
        {
            Debug.Log( "animation event..." );
        }
    }

    /// <summary>
    /// Bases the unit reach square.
    /// 执行移动动画后，提示已移动的信息
    /// </summary>
    /// <param name="go">
    /// A <see cref="GameObject"/>
    /// </param>
    public void BaseUnitReachSquare( UnityEngine.Object go )
    {
        GameObject o = go as GameObject;
        // The `as` cast gives null when the argument is not a GameObject, such as a component, so
        // those calls do nothing.
        if ( o == null )
        {
            return;
        }
        // Only direct children of this object are reported; grandchildren and unrelated objects
        // are ignored.
        if ( o.transform.parent == transform )
        {
            BaseUnitSquareControl.Instance.BaseUnitReachSquare( o );
        }
    }

    public void TriggerMineResourceHarvest()
    {
    }

    public void TriggerDevelop()
    {
        // SendMessageUpwards calls ShowDrawResult(true) on every script on this object and on each
        // of its ancestors.
        gameObject.SendMessageUpwards( "ShowDrawResult" ,true );
    }

    public void PutInStaff()
    {
        gameObject.GetComponentInParent<PutInStaffAnimContrl>().PlayCaseDropAnim();
    }

}
