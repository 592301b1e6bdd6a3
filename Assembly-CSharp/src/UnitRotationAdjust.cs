/*
 * Each frame after animation, clamps this object's local pitch and roll to within 20 degrees
 * either way of level.
 */
using UnityEngine;

public class UnitRotationAdjust : MonoBehaviour
{

	//LateUpdate 后,应该并不会在build时出问题
	void LateUpdate()
	{
		var oriRotation = this.transform.localRotation;
		var currRotation = oriRotation;
		var currEuler = currRotation.eulerAngles;
		// Euler angles read back in 0 to 360, so 20 to 90 is a tilt one way and 270 to 340 the
		// other. 30 becomes 20, 300 becomes 340, and 90 to 270 is left as is.
		if (currEuler.z > 20 && currEuler.z < 90)
		{
			currEuler.z = 20;
		}
		if (currEuler.z > 270 && currEuler.z < 340)
		{
			currEuler.z = 340;
		}

		if (currEuler.x > 20 && currEuler.x < 90)
		{
			currEuler.x = 20;
		}
		if (currEuler.x > 270 && currEuler.x < 340)
		{
			currEuler.x = 340;
		}
		currRotation.eulerAngles = currEuler;
        this.transform.localRotation = currRotation; 
	}
}
