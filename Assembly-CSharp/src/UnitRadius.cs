/*
 * Draws a white wire sphere of the given radius around the object in the editor.
 */
using UnityEngine;

public class UnitRadius : MonoBehaviour
{
	public float radius = 1;

	void OnDrawGizmos()
	{
		Gizmos.color = Color.white;
		Gizmos.DrawWireSphere(transform.position,radius);
	}


}
