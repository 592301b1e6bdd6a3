/*
 * Combines the meshes under this object into static batches once, when Start runs.
 */
using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class CombineMeshes : MonoBehaviour {
    public CombineMeshes()
    {
    }
	// Use this for initialization
	void Start () {
	    StaticBatchingUtility.Combine(gameObject);
	}
	
}
