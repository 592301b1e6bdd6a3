/*
 * Watches a falling bomb. On the first frame its y drops below 2, it passes its GameObject to the
 * explode delegate (if one is set) and destroys itself; isExploded limits this to a single call.
 */
using UnityEngine;

public class AircraftSingleBomb : MonoBehaviour {

    public delegate void DeleExplode(GameObject go);

    public DeleExplode dele;

    private bool isExploded;

    void Awake()
    {
    }

	// Update is called once per frame
	void Update () 
    {
        if (!isExploded)
        {
            if (transform.position.y < 2)
            {
                if (dele != null)
                {
                    dele(this.gameObject);
                }

                isExploded = true;

                Destroy(this.gameObject);
            }
        }
	}
}
