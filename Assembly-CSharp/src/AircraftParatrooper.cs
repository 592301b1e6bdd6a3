/*
 * Runs one paratrooper drop from an aircraft. Initialize shows the aircraft model and picks the
 * paratrooper template that match the camp. Update then watches the aircraft's x until it comes
 * within 10 units of the target, and a coroutine clones one paratrooper per landing offset, each
 * carrying a newly created army unit. Every clone reports back when it lands, and the shared
 * callback runs once all of them have reported. The whole object is destroyed 5 seconds after
 * Initialize.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AircraftParatrooper : MonoBehaviour {

    [HideInInspector]
    public GameObject aircraft;

    private AircraftSingleParatrooper currParatrooper;

    private List<TacticsParatrooper.LocalPosition2Land> listLocalPosition;

    private Vector3 targetPosition;

    private bool isDefender;

    private Vector3 jumpPosition;

    private bool isReadyJump;

    public System.Action callback;

    private BattleUnitData unitData;

    public void Initialize(rennotia.DicTactics tacticsData,List<TacticsParatrooper.LocalPosition2Land> listLocalPosition, Vector3 targetPosition, bool isDefender,
        System.Action callback)
    {
        // The unit is looked up from the tactic's two effect values, with the first floored to an
        // int. It is converted once here and reused for every paratrooper spawned later.
        var dicBattleUnit = LocalConfigManager.Instance.GetDicBattleUnitByID(tacticsData.tacticsEffectValue2, Mathf.FloorToInt(tacticsData.tacticsEffectValue1));
        unitData = BattleUnitData.ConvertDicBattleUnit(dicBattleUnit);

        this.listLocalPosition = listLocalPosition;

        this.isDefender = isDefender;

        this.targetPosition = targetPosition;

        this.callback = callback;

        isReadyJump = false;

        // The camp defaults to the local player's camp. Defender drops use the tactic's own camp
        // instead.
        var role = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;

        if (isDefender)
        {
            role = (PlayerData.ECampType)tacticsData.campID;
        }

        // Every template is hidden, including the chosen one, because it is only cloned; each
        // clone is activated when it spawns. If no child matches the camp name, currParatrooper
        // stays null.
        foreach (var single in GetComponentsInChildren<AircraftSingleParatrooper>(true))
        {
            if (single.name == "paratrooper_" + role)
            {
                this.currParatrooper = single;
            }
            single.gameObject.SetActive(false);
        }


        // Only the aircraft child named for the camp stays visible. `aircraft` holds the parent
        // container, whose position the jump check reads.
        Transform obj = transform.FindChild("SanBingAnimation/Aircraft");
        for (int i = 0; i < obj.childCount; i++)
        {
            Transform child = obj.GetChild(i);

            if (child.name == ("Aircraft_" + role))
            {
                child.gameObject.SetActive(true);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }

        aircraft = obj.gameObject;

        // The destruction is scheduled from Initialize, whether or not the jump has happened yet.
        Destroy(this.gameObject, 5);
    }

	void Update () {

        if (!BattleData.Instance.isBattleOn) return;

        CheckWhetherShouldJump();        
	}

    void CheckWhetherShouldJump()
    {
        // The latch makes sure the jump coroutine is started only once.
        if (isReadyJump) return;

        var x0 = aircraft.transform.position.x;

        var x1 = targetPosition.x;

        // Example: the aircraft is at x=103 and the target at x=95, so the gap is 8, which is
        // under 10, and the jump starts.
        if (Mathf.Abs(x0 - x1) < 10)
        {
            isReadyJump = true;

            StartCoroutine(StartParatrooperJump());
        }
    }

    IEnumerator StartParatrooperJump()
    {
        // The position is captured once, so every paratrooper spawns relative to where the
        // aircraft was when the jump began, not where it has moved to since.
        jumpPosition = aircraft.transform.position;

        // With no offsets an error tip is shown. The loop then spawns nothing, so the callback is
        // never invoked.
        if (listLocalPosition.Count < 1)
        {
            GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000001, "落地点不适合伞兵着陆"));
        }

        int count = listLocalPosition.Count;

        foreach (var tempInfo in listLocalPosition)
        {

            Vector3 position = jumpPosition + tempInfo.position;

            var paratrooper = Instantiate(this.currParatrooper) as AircraftSingleParatrooper;

            paratrooper.gameObject.SetActive(true);

            paratrooper.transform.position = position;

            paratrooper.targetPosition = targetPosition + tempInfo.position;

            BattleArmyControl army = BattleData.Instance.DoCreateParatrooper(this.unitData,isDefender);

            paratrooper.armyControl = army;

            // The army is parented under the falling paratrooper at its anchor, so it moves with
            // the paratrooper during the descent.
            army.transform.parent = paratrooper.transform;

            army.transform.position = paratrooper.transform.FindChild("sanbing/anchor").position;

            army.transform.localScale = Vector3.one;

            


            // `count` is captured by every closure and shared between them. With 3 offsets, the
            // third landing brings it to 0 and triggers the callback.
            paratrooper.Initialize(tempInfo, delegate(AircraftSingleParatrooper singlePartrooper)
            {
                count--;

                if (count < 1)
                {
                    callback();
                }
            });

            // Spawns are staggered by 0.15 s.
            yield return new WaitForSeconds(0.15f);
        }
    }
}
