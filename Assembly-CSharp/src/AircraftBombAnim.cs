/*
 * On Start, each AircraftSingleBomb found under this object gets BombExplode as its callback.
 * BombExplode spawns the optional explosion particle, parented here, at the bomb's position and
 * passes that position to dele. The object destroys itself explodeParticleTime seconds after
 * Start.
 */
using UnityEngine;

//空袭轰炸动效 A 或 B
public class AircraftBombAnim : MonoBehaviour {
    public GameObject aircraft;
    public GameObject explodeParticle;
    public float explodeParticleTime = 5;
    private AircraftSingleBomb[] bombs;
    public DeleBombDamage dele;
    public delegate void DeleBombDamage(Vector3 position);
	// Use this for initialization
	void Start () {
        bombs = transform.GetComponentsInChildren<AircraftSingleBomb>();
        foreach (var iBomb in bombs)
        {
            iBomb.dele = BombExplode;
        }
        Destroy(gameObject, explodeParticleTime);
	}
    void BombExplode(GameObject bomb)
    {
        if (explodeParticle != null)
        {
            GameObject particle = Instantiate(explodeParticle) as GameObject;
            particle.transform.parent = transform;
            particle.transform.localScale = Vector3.one;
            particle.transform.position = bomb.transform.position;
            particle.SetActive(true);
        }
        if (dele != null)
        {
            dele(bomb.transform.position);
        }
    }
}
