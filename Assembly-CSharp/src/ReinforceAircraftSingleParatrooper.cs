/*
 * Moves a detached paratrooper in a straight line from its start to the target over about 1.67
 * seconds at speed 0.6. If the battle is still on at arrival, it unparents its army unit,
 * registers it as an attacker placed at the target with this object's rotation and starts its
 * task; otherwise the unit is destroyed. In both cases this object is destroyed.
 */
using UnityEngine;

public class ReinforceAircraftSingleParatrooper : MonoBehaviour
{
    public Vector3 targetPosition;
    public Vector3 sourcePosition;

    private float speed = 0.6f;

    private float time = 0;

    public BattleArmyControl armyControl;
	
	
	
	private bool valid =false;
    public void Initialize()
    {
		valid =true;
        sourcePosition = transform.position;
    }

    void Update()
    {
		// The paratrooper stays still until Initialize records the start point.
		if(!valid)
		{
			return;	
		}
		
		
        time += Time.deltaTime * speed;
        if (time > 1)
        {
            if (BattleData.Instance.isBattleOn)
            {
                transform.position = targetPosition;

                armyControl.transform.parent = null;

                BattleData.Instance.DoAddAttackerControl(armyControl, -1);
                armyControl.initialPosition = targetPosition;
                armyControl.initialRotation = transform.localEulerAngles;
                armyControl.Initialize();

                armyControl.taskControl.PrePareTask();
            }
            else
            {
                Destroy(armyControl.gameObject);
            }

            Destroy(this.gameObject);
        }

        transform.position = Vector3.Lerp(sourcePosition, targetPosition, time);
        

    }
}
