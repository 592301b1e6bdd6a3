/*
 * Drives one reinforcement air drop. Initialize picks the infantry or tank paratrooper model from
 * the unit subtype, shows only the aircraft that matches the player's camp, hides the paratrooper
 * and schedules this object's destruction after five seconds. While the battle runs, Update waits
 * until the aircraft's x coordinate comes within 10 of the target. It then detaches the
 * paratrooper, creates the attacker reinforcement under it and gives it the target, so the drop
 * outlives this object.
 */
using UnityEngine;

public class ReinforceAircraftParatrooper : MonoBehaviour
{
    [HideInInspector]
    public GameObject aircraft;
    private ReinforceAircraftSingleParatrooper currParatrooper;
    
    private Vector3 targetPosition;

    public delegate void DelParatrooperReachGround(Vector3 position, Vector3 rotation);
    public DelParatrooperReachGround del;

    private Vector3 jumpPosition;
    private bool isReadyJump = false;

    private BattleUnitData unitData;

    public void Initialize(BattleUnitData unitData, Vector3 targetPosition)
    {
        this.unitData = unitData;
        this.targetPosition = targetPosition;
        isReadyJump = false;

        PlayerData.ECampType eCampType = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;
        currParatrooper = this.GetComponentInChildren<ReinforceAircraftSingleParatrooper>();
        Transform tBing = currParatrooper.transform.FindChild("Bing");
        Transform tTank = currParatrooper.transform.FindChild("Tank");


        if (ArmyData.Instance.IsSubTypeNormalSoldier((int)unitData.subType))
        {
            tBing.gameObject.SetActive(true);
            tTank.gameObject.SetActive(false);
        }
        else
        {
            tBing.gameObject.SetActive(false);
            tTank.gameObject.SetActive(true);
        }


        currParatrooper.gameObject.SetActive(false);

        Transform tAircraft = transform.FindChild("SanBingAnimation/Aircraft");
        for (int i = 0; i < tAircraft.childCount; i++)
        {
            Transform item = tAircraft.GetChild(i);
            // Child names are compared with "Aircraft_" plus the camp enum's name, so the object
            // names must match the enum names exactly.
            if (item.name == "Aircraft_" + eCampType)
            {
                item.gameObject.SetActive(true);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }

        aircraft = tAircraft.gameObject;


        // Five-second lifetime; the paratrooper has to be unparented before then to survive.
        Destroy(this.gameObject, 5);
    }

    void Update()
    {
        if (!BattleData.Instance.isBattleOn)
        {
            return;
        }

        CheckWhetherShouldJump();
    }

    private void CheckWhetherShouldJump()
    {
        // isReadyJump makes the jump happen once per Initialize.
        if (isReadyJump)
        {
            return;
        }

        // Only the x axis is compared, so the jump triggers on horizontal alignment whatever the z
        // distance.
        float z0 = aircraft.transform.position.x;
        float z1 = targetPosition.x;

        if (Mathf.Abs(z0 - z1) < 10)
        {
            isReadyJump = true;
            DoParatrooperJump();
        }
    }



    private void DoParatrooperJump()
    {
        // This local holds the aircraft's current position, not the field. The reinforcement is
        // created at this point, while the descent target stays the field value.
        Vector3 targetPosition = aircraft.transform.position;
        currParatrooper.gameObject.SetActive(true);
        currParatrooper.transform.parent = null;
        currParatrooper.transform.position = targetPosition;

        currParatrooper.targetPosition = this.targetPosition;


        BattleArmyControl uc = BattleData.Instance.DoCreateAttackerReinforceParatrooper(unitData, targetPosition);
        currParatrooper.armyControl = uc;
        uc.transform.parent = currParatrooper.transform;
        uc.transform.localPosition = Vector3.zero;
        uc.transform.localScale = Vector3.one;

        // Initialize runs last, after targetPosition and armyControl are set, because it records
        // the current position as the descent start.
        currParatrooper.Initialize();
    }
}
