/*
 * Plays a three-bomb air strike that starts only when Initialize is called with a camp. The camp
 * decides which aircraft model is visible under each of the three animation branches. Each
 * AircraftSingleBomb below this object then gets BombExplode as its callback, and the object
 * schedules its own destruction. BombExplode spawns explodeParticle under this object at the
 * bomb's position and forwards that position to dele.
 */
using System;
using UnityEngine;

//空袭轰炸动效 三发轰炸
public class AircraftBombAnimThree : MonoBehaviour
{

    void SetAircraftByCampID(PlayerData.ECampType campType)
    {
        Action<Transform> ActiveAircraft = (trans) =>
        {
            for (int j = 0; j < trans.childCount; j++)
            {
                Transform aircraftTran = trans.GetChild(j);
                var name = aircraftTran.name;
                // Only children whose names start with Aircraft_ are toggled. The one named
                // Aircraft_ plus the camp enum's name is shown and the others are hidden; children
                // without that prefix keep their state.
                if (name.StartsWith("Aircraft_"))
                {
                    if (aircraftTran.name == "Aircraft_" + campType)
                    {
                        aircraftTran.gameObject.SetActive(true);
                    }
                    else
                    {
                        aircraftTran.gameObject.SetActive(false);
                    }
                }
            }
        };
        Transform FeiJiAnimationB = transform.FindChild("FeiJiAnimationB/Aircraft");
        Transform FeiJiAnimationC = transform.FindChild("FeiJiAnimationC/Aircraft");
        Transform FeiJiAnimation = transform.FindChild("FeiJiAnimation/Aircraft");
        ActiveAircraft(FeiJiAnimationB);
        ActiveAircraft(FeiJiAnimationC);
        ActiveAircraft(FeiJiAnimation);
    }


    public GameObject explodeParticle;
    public float explodeParticleTime = 5;
    private AircraftSingleBomb[] bombs;
    public DeleBombDamage dele;
    public delegate void DeleBombDamage(Vector3 position);
    // Use this for initialization
    public void Initialize(PlayerData.ECampType campID)
    {
        // The aircraft are chosen before the bombs are collected.
        SetAircraftByCampID(campID);
        bombs = transform.GetComponentsInChildren<AircraftSingleBomb>();
        foreach (var iBomb in bombs)
        {
            iBomb.dele = BombExplode;
        }
        // Particles are parented under this object, so they are destroyed with it
        // explodeParticleTime seconds after Initialize.
        Destroy(gameObject, explodeParticleTime);
    }
    void BombExplode(GameObject bomb)
    {
        GameObject particle = Instantiate(explodeParticle) as GameObject;
        particle.transform.parent = transform;
        particle.transform.localScale = Vector3.one;
        particle.transform.position = bomb.transform.position;
        particle.SetActive(true);
        if (dele != null)
        {
            dele(bomb.transform.position);
        }
    }
}
