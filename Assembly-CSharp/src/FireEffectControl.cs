/*
 * Per-unit component that supplies the unit's configured cast, fly, hit and death effects, plus a
 * few fixed ones. Initialize reads the unit's effect entry and cannon type, then preloads one
 * instance of each configured particle into FireEffectFactory over several frames. The effect
 * properties and Play methods pop a pooled instance with a matching model, or create one under
 * this object. They re-enable its particle renderers before handing it out. SetEffectDestroyTime
 * overrides lifetimes for particular cannon types.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FireEffectControl : MonoBehaviour
{
    /// <summary>
    /// Effect configuration looked up by the unit's effectID; the three effect properties read
    /// their particle paths from it.
    /// </summary>
    private rennotia.DicEffect effectItem;
    private BattleArmyControl battleArmyControl;
    /// <summary>
    /// Copied from the unit data in Initialize and used by SetEffectDestroyTime.
    /// </summary>
    ArmyData.EWeaponTrackType cannonType;

    /// <summary>
    /// Must run before any of the effect properties are read, because they read effectItem and
    /// cannonType.
    /// </summary>
    public void Initialize(BattleArmyControl battleArmyControl)
    {
        this.battleArmyControl = battleArmyControl;
        effectItem = LocalConfigManager.Instance.GetEffectItem((int) battleArmyControl.armyData.unitData.effectID);

        cannonType = (ArmyData.EWeaponTrackType)(int)battleArmyControl.armyData.unitData.cannonType;

        // No preloading happens when the effectID has no entry.
        if (effectItem != null)
        {
            DoPreLoadEffect();
        }
    }

    private void DoPreLoadEffect()
    {
        StartCoroutine(StartPreLoadEffect());
    }

    /// <summary>
    /// Each yield waits one frame, so the four loads are spread over separate frames; the yielded
    /// numbers carry no meaning beyond that.
    /// </summary>
    private IEnumerator StartPreLoadEffect()
    {
        yield return 0;

        if (!string.IsNullOrEmpty(effectItem.castParticle))
        {
            FireEffect effect = CreateEffect(effectItem.castParticle);
            FireEffectFactory.Instance.Push(effect);
        }

        yield return 1;

        if (!string.IsNullOrEmpty(effectItem.flyParticle))
        {
            FireEffect effect = CreateEffect(effectItem.flyParticle);
            FireEffectFactory.Instance.Push(effect);
        }

        yield return 2;

        if (!string.IsNullOrEmpty(effectItem.hitParticle))
        {
            FireEffect effect = CreateEffect(effectItem.hitParticle);
            FireEffectFactory.Instance.Push(effect);
        }

        yield return 3;

        // The death particle comes from the unit data rather than effectItem, so it is preloaded
        // on its own.
        string model = (string)battleArmyControl.armyData.unitData.deathParticle;
        if (!string.IsNullOrEmpty(model))
        {
            FireEffectFactory.Instance.Push(CreateEffect(model));
        }
    }

    /// <summary>
    /// Instantiates a fresh effect under this unit at its local origin.
    /// </summary>
    public FireEffect CreateEffect(string model)
    {
        // Unity's null check: once this component is destroyed, for example while the preload
        // coroutine is suspended, nothing is created.
        if (this == null) return null;

        FireEffect effect = FireEffect.FactoryCreator(model);
        // Appending the instance ID gives each copy a distinct name in the hierarchy.
        effect.name = model + effect.GetInstanceID();
        effect.model = model;
        effect.transform.parent = transform;
        effect.transform.localPosition = Vector3.zero;

        return effect;
    }

    /// <summary>
    /// Reading this property has side effects. Each get removes a pooled instance or creates a new
    /// one, sets its lifetime and turns its renderers on, so two reads yield two effects.
    /// </summary>
    public FireEffect ReleaseEffect
    {
        get
        {
            string model = effectItem.castParticle;
            FireEffect effect = FireEffectFactory.Instance.Pop(model);

            if (effect == null)
            {
                effect = CreateEffect(model);
            }

            
            SetEffectDestroyTime(effect, FireEffect.EType.Release);

            // The true argument includes children on inactive objects, so that renderers on
            // pooled, deactivated effects are enabled as well.
            foreach (var x in effect.transform.GetComponentsInChildren<ParticleSystem>(true))
            {
                x.renderer.enabled = true;
            }
            return effect;
        }
    }

    /// <summary>
    /// Same pooling flow as ReleaseEffect, using the fly particle path and the Fly lifetime rule.
    /// </summary>
    public FireEffect FlyEffect
    {
        get
        {
            string model = effectItem.flyParticle;
            FireEffect effect = FireEffectFactory.Instance.Pop(model);

            if (effect == null)
            {
                effect = CreateEffect(model);
            }

            
            SetEffectDestroyTime(effect, FireEffect.EType.Fly);

            foreach (var x in effect.transform.GetComponentsInChildren<ParticleSystem>(true))
            {
                x.renderer.enabled = true;
            }

            return effect;
        }
    }

    /// <summary>
    /// Same pooling flow as ReleaseEffect, using the hit particle path and the Hit lifetime rule.
    /// </summary>
    public FireEffect HitEffect
    {
        get
        {
            string model = effectItem.hitParticle;
            FireEffect effect = FireEffectFactory.Instance.Pop(model);

            if (effect == null)
            {
                effect = CreateEffect(model);
            }

            
            SetEffectDestroyTime(effect, FireEffect.EType.Hit);

            foreach (var x in effect.transform.GetComponentsInChildren<ParticleSystem>(true))
            {
                x.renderer.enabled = true;
            }

            return effect;
        }
    }

    /// <summary>
    /// Always creates a fresh effect from a fixed path and bypasses the pool.
    /// </summary>
    public void PlayFlightDropingDownEffect()
    {
        string path = ("Prefab/Particle/ParticlePrefab/P_zhishengji_A_D01");
        FireEffect effect = CreateEffect(path);
        // Marked so that recycling destroys this one-off object instead of pooling it.
        effect.isNeedDestroyImmediatly = true;
        foreach (var x in effect.transform.GetComponentsInChildren<ParticleSystem>(true))
        {
            x.renderer.enabled = true;
        }

        effect.DoDeathEffect(null, transform.position);
    }

    /// <summary>
    /// With withParent the death effect is attached to this unit and follows it; otherwise it stays
    /// in world space at the unit's current position.
    /// </summary>
    public void PlayDeathEffect(bool withParent = false)
	{
		string model = (string)battleArmyControl.armyData.unitData.deathParticle;
		if (string.IsNullOrEmpty(model))
		{
			Debug.Log(battleArmyControl.name + " doesnt have deathparticle");
			return;
		}
		
        // The pool is checked first; a new instance is created only when no pooled one matches the
        // model.
        FireEffect effect = FireEffectFactory.Instance.Pop(model);
        if (effect == null)
        {
            effect = CreateEffect(model);
        }
        foreach (var x in effect.transform.GetComponentsInChildren<ParticleSystem>(true))
        {
            x.renderer.enabled = true;
        }

        if(withParent)
        {
            effect.DoDeathEffect(transform, transform.position);
        }
        else
        {
            effect.DoDeathEffect(null, transform.position);
        }
    }

    // 设置子物体特效的destroyTime
    void SetEffectDestroyTime(FireEffect fireEffect, FireEffect.EType type)
    {
        // For FireTank and MachineGun, -1 makes Destroy leave the effect alive indefinitely.
        if (cannonType == ArmyData.EWeaponTrackType.FireTank || cannonType == ArmyData.EWeaponTrackType.MachineGun)
        {
            fireEffect.destroyTime = -1;
        }
        
        // Runs after the rule above, so a FireTank hit effect ends with 3 seconds rather than -1;
        // other cannon types keep the instance's existing destroyTime.
        if (cannonType == ArmyData.EWeaponTrackType.FireTank && type == FireEffect.EType.Hit)
        {
            fireEffect.destroyTime = 3;
        }

    }

    public void PlayHealthCareEffect()
    {
        string path = ("Prefab/Particle/ParticlePrefab/Skill_Bujixiang_Bing");

        // Units that are not soldier models get the alternative effect path.
        if (!ArmyData.Instance.IsUnitActuallySoldierModel((int)battleArmyControl.armyData.unitData.type, (int)battleArmyControl.armyData.unitData.subType))
        {
            path = ("Prefab/Particle/ParticlePrefab/Skill_Bujixiang_Jixie");
        }

        GameObject effect = ResourceManager.Instance.LoadGameObjectInArtResources(path);
        // Placed 7 units above the unit and removed by Unity's delayed Destroy after 0.3 seconds,
        // outside the FireEffect pool.
        effect.transform.position = battleArmyControl.transform.position + Vector3.up * 7;
        Destroy(effect, 0.3f);
    }
}
