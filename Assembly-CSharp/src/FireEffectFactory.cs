/*
 * Keeps a single pool of inactive FireEffect instances, hosted on a GameObject that is created on
 * first access. Push and Recycle add an instance and deactivate it, and Pop hands back the first
 * instance whose model matches.
 */
using UnityEngine;
using System.Collections.Generic;

public class FireEffectFactory : MonoBehaviour 
{
    /// <summary>
    /// Created lazily by Instance; no pre-placed scene object is looked up.
    /// </summary>
    private static FireEffectFactory instance;

    /// <summary>
    /// Pool entries in insertion order; several entries can share the same model.
    /// </summary>
    List<FireEffect> list = new List<FireEffect>();

    public static FireEffectFactory Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject obj = new GameObject("FireEffectFactory");
                instance = obj.AddComponent<FireEffectFactory>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Pushed effects keep their current parent, unlike Recycle, which moves them under the
    /// factory.
    /// </summary>
    public void Push(FireEffect fireEffect)
    {
        // Each push or recycle appends another suffix, so an instance's name grows with every
        // cycle.
        string goName = fireEffect.gameObject.name;
        goName += " Push";
        fireEffect.gameObject.name = goName;
        
        list.Add(fireEffect);

        fireEffect.gameObject.SetActive(false);
    }

    // 弹出第一个符合标志的
    public FireEffect Pop(string model)
    {
        // Linear scan; the first match in insertion order wins, and null is returned when nothing
        // matches.
        foreach (var x in list)
        {
            if (x.model == model)
            {
                // The method returns right after Remove, so the enumeration never continues over
                // the changed list.
                list.Remove(x);
                return x;
            }
        }
        return null;
    }

    public void Recycle(FireEffect fireEffect)
    {
        if (fireEffect != null)
        {
            string goName = fireEffect.gameObject.name;
            goName += " recycled";
            fireEffect.gameObject.name = goName;


            list.Add(fireEffect);
            // Reparenting under the factory detaches recycled effects from any unit.
            fireEffect.transform.parent = transform;

            fireEffect.gameObject.SetActive(false);
        }
    }
}
