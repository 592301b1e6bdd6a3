/*
 * Moves a battle unit by following a separate proxy object that does the pathfinding and local
 * avoidance. TryFindPath marks the unit's grid footprint walkable and sends the target to the
 * proxy. Each LateUpdate then turns the unit toward the proxy and smooth-damps its position after
 * it. TryStop and Destroy stop the proxy, and TryStop marks the footprint unwalkable again. Flight
 * units skip the grid updates, keep a fixed height, and have their own take-off and drop-down
 * steps, which take priority over normal movement.
 */
using UnityEngine;
using Pathfinding;


public class UnitMoveControl : MonoBehaviour
{

	/// <summary>
	/// SmoothDamp time in seconds. A larger value makes the unit trail further behind the proxy.
	/// </summary>
	private float smoothTime = 0.6f;
	public UnitMoveProxy moveProxy;
	BattleArmyControl battleArmyControl;
	/// <summary>
	/// True between TryFindPath and TryStop or Destroy. LateUpdate follows the proxy only while it
	/// is set.
	/// </summary>
	bool isTryMove = false;



	//------
	GameObject seekPoint;
	float seekPointDisance;
	/// <summary>
	/// Set while the unit turns in place before moving. This holds for turns over 30 degrees by
	/// non-soldier models.
	/// </summary>
	bool isRotatingOnly = false;

	/// <summary>
	/// Lerp factor for turning in place. It grows by 0.1 per second, up to 1.
	/// </summary>
	float continueRotatingTime = 0;
	/// <summary>
	/// Velocity state that SmoothDamp keeps between frames. It is reset to zero when a new move
	/// starts.
	/// </summary>
	Vector3 currVelocity;




	/// <summary>
	/// Flight units stay at height 15 and all others at 0. Every position this class writes uses
	/// this height.
	/// </summary>
	private float UnitMoveHeightY
	{
		get
		{
			if ( battleArmyControl.armyData.IsFlightUnit )
			{
				return 15;
			}
			return 0;
		}
	}

	public Vector3 PositionFlightDropDown
	{
		get
		{
			return Vector3.zero;

		}
	}

	/// <summary>
	/// (1)如果是主机戴上( When PVP battle from ),设置该单位位置以主机为准
	/// (1a)如果是飞行单位和其他单位需要有区分
	/// (2)反之按照本机计算为准
	/// (2a)飞行和其他也略有差别
	/// </summary>
	/// <param name="position"></param>
	public void SetPositionFromPVPSync(Vector3 position)
	{
		if (moveProxy != null)
		{
			moveProxy.ForcePositionFromServerForPVPRuntime(position);
		}
		else
		{
			// There is no proxy, so the position is applied directly at the unit's movement
			// height.
			position.y = UnitMoveHeightY;
			transform.position = position;
		}

	}



	public void Initialize(BattleArmyControl battleArmyControl)
	{
		this.battleArmyControl = battleArmyControl;
		isTryMove = false;
		// Units without move ability get no proxy. Apart from black tech, they are marked as obstacles
		// once, here.
		if (!battleArmyControl.armyData.hasMoveAbility)
		{
			if ((int)battleArmyControl.armyData.unitData.type != (int)ArmyData.EType.BlackTech)
			{
				UpdateGridGraph(true);
			}

		}
		else
		{
			// Only units that can move get a proxy. moveProxy stays null for the others, so later
			// calls check it or the move ability.
			moveProxy = UnitMoveProxy.FactoryCreator();
			moveProxy.Initialize(battleArmyControl, this);
		}
	}

	//飞行器和未来的其他一些不需要寻路的单位就不用考虑添加了
	public bool IsMoveNeedPathfindingOrNot
	{
		// Flight units get no Seeker, receive straight-line paths, and never touch the grid graph.
		get
		{
			if (battleArmyControl.armyData.IsFlightUnit)
			{
				return false;
			}
			return true;
		}
	}

	public Vector3 StartMovePoint
	{
		// The point half the bounds' z size ahead of the bounds centre, along the unit's forward.
		// With size.z of 4, it is 2 units in front. The proxy restarts from here.
		get
		{
			var bounds = battleArmyControl.unitPointControl.UnitBounds;
			return bounds.center + bounds.size.z * 0.5f * transform.forward; ;
		}
	}





	public bool isFlightTakingOff;
	public bool isFlightDropingDown;

	public void StartFlightTakeOff()
	{
		isFlightTakingOff = true;
	}

	Vector3 flightDropDirection = Vector3.zero;
	public void StartFlightDropingDown()
	{
		isFlightDropingDown = true;
		Vector3 currPostion = transform.position;
		// Sets the direction toward the nearest valid position. UpdateFlightDropDown moves along
		// it at 10 units per second.
		Vector3 safePoint = BattleHelpUtil.GetNearestValidPosition(currPostion);
		flightDropDirection = (safePoint - currPostion).normalized;
	}








	public void TryFindPath(Vector3 position)
	{
		position.y = 0;
		if (!battleArmyControl.armyData.hasMoveAbility)
		{
			return;
		}
		// Runs only for the first call of a move. The unit's own footprint is made walkable so it
		// doesn't block its own path. Later calls only retarget the proxy.
		if (!isTryMove)
		{
			isTryMove = true;
			isRotatingOnly = false;
			currVelocity = Vector3.zero;
			UpdateGridGraph(false);
		}
		moveProxy.StartMove(position);

	}




	public void TryStop()
	{
		if (!battleArmyControl.armyData.hasMoveAbility)
		{
			return;
		}
		isTryMove = false;
		if (moveProxy != null)
		{
			moveProxy.StopMove();
		}
		// A stopped unit becomes an obstacle that other units' paths avoid.
		UpdateGridGraph(true);
	}




	/// <summary>
	/// The area last marked unwalkable. The walkable branch reuses it to restore that exact area.
	/// </summary>
	GraphUpdateObject guo;
	void UpdateGridGraph(bool isObstacle)
	{
		if (!IsMoveNeedPathfindingOrNot)
		{
			return;
		}
		if (isObstacle)
		{
			// The previously marked area is made walkable first. Without this, the old footprint
			// would stay blocked after the unit moved. guo holds the last marked area, so the
			// walkable branch restores exactly the last area that was marked.
			UpdateGridGraph(false);
			var bounds = battleArmyControl.unitPointControl.UnitBounds;
			Vector3 size = bounds.size;
			// The footprint is at least 2 by 2 on the XZ plane, so small units still block some
			// cells.
			size.x = Mathf.Max(size.x, 2 );
			size.z = Mathf.Max(size.z, 2 );
			bounds.size = size;
			if (guo == null)
			{
				guo = new GraphUpdateObject(bounds);
			}
			else
			{
				guo = new GraphUpdateObject(bounds);
			}
			guo.modifyWalkability = true;
			guo.setWalkability = false;
			guo.updatePhysics = false;
			if (AstarPath.active != null)
			{
				AstarPath.active.UpdateGraphs(guo);

			}
		}
		else if (guo != null)
		{
			guo.modifyWalkability = true;
			guo.setWalkability = true;
			guo.updatePhysics = false;
			if (AstarPath.active != null)
			{
				AstarPath.active.UpdateGraphs(guo);
			}
		}
	}














	//other management function-----------------------------
	public void OnBattleFinish()
	{
		// Ending the battle releases the proxy and frees the unit's grid area.
		Destroy();
	}


	public void Destroy()
	{
		isTryMove = false;
		if (moveProxy != null)
		{
			moveProxy.Destroy();
		}
		moveProxy = null;
		UpdateGridGraph(false);
	}

	public float Speed
	{
		get
		{
			// The rate is 1 plus the speed buff, floored at 0. With speedOnRoad 10 and a buff of
			// -0.3, the speed is 7. It is halved to 3.5 while isUnitTurnDownAvoidAttackByCannon is
			// set. A buff of -1.5 gives a speed of 0.
			float speedBuff = battleArmyControl.bufferControl.SpeedBufferAddition;
			float rate = 1 + speedBuff;
			if (rate < 0)
			{
				rate = 0;
			}
			float speed = (float)battleArmyControl.armyData.unitData.speedOnRoad * rate;
			if (battleArmyControl.taskControl.isUnitTurnDownAvoidAttackByCannon)
			{
				return speed / 2;
			}
			return speed;
		}
	}

	private bool IsNeedRotationOnly(float angle)
	{
		int unitModelType = (int)battleArmyControl.armyData.unitData.type;
		int unitModelSubType = (int)battleArmyControl.armyData.unitData.subType;
		// Soldier models never turn in place. Other models do when the angle is over 30 degrees.
		if (angle > 30 && !ArmyData.Instance.IsUnitActuallySoldierModel(unitModelType, unitModelSubType))
		{
			return true;
		}
		return false;
	}

	private void UpdateFlightTakingOff()
	{
		Vector3 position = transform.position;
		// Rises 10 units per second until it passes the flight height, then snaps to it and ends
		// take-off.
		if (position.y > UnitMoveHeightY)
		{
			  position.y = UnitMoveHeightY;
			  transform.position = position; 
			  isFlightTakingOff = false;
		}
		else
		{
			float speed = 10;
			transform.position = position + new Vector3( 0, speed * Time.deltaTime, 0 );
		}

	}

	private void UpdateFlightDropDown()
	{
		Vector3 position = transform.position;
		// Moves once y drops below 0, then snaps to ground level and ends the drop.
		if (position.y < 0)
		{
			position.y  = 0;
			transform.position = position;
			isFlightDropingDown = false;
		}
		else
		{
			transform.position = transform.position+ flightDropDirection * Time.deltaTime * 10;
		}



	}

	void LateUpdate()
	{
		// Take-off and drop-down each take the whole frame, so no path following happens during
		// them.
		if (isFlightTakingOff)
		{
			UpdateFlightTakingOff();
			return;  
		}

		if (isFlightDropingDown)
		{
			UpdateFlightDropDown();
			return;
		}

		if (isTryMove)
		{
			// Turning in place returns true and holds the unit still. Otherwise the unit moves in
			// the same frame as it turns.
			if (!DampRotating())
			{
				DampMoving();
			}

			if (IsMoveNeedPathfindingOrNot)
			{
				BattleReinforceTriggperManager.Instance.IsUnitTriggerBox(battleArmyControl);
			}
		}
	}

	void DampMoving()
	{
		Vector3 position = this.transform.position;
		Vector3 target = moveProxy.transform.position;
		target.y = 0;

		// The unit chases the proxy's ground position, so it lags behind the proxy by an amount
		// set by smoothTime.
		Vector3 posAfterMove = Vector3.SmoothDamp(position, target, ref currVelocity, smoothTime);
		posAfterMove.y = UnitMoveHeightY;
		this.transform.position = posAfterMove;
	}


	bool DampRotating()
	{
		Vector3 position = this.transform.position;
		position.y = 0;
		Vector3 target = moveProxy.transform.position;
		target.y = 0;

		Quaternion currRotation = transform.rotation;
		Vector3 dirNow = target - position;
		// Within about 0.32 units horizontally (squared distance 0.1), the unit neither turns nor
		// counts as turning in place.
		if (dirNow.sqrMagnitude < 0.1f)
		{
			return false;
		}
		Quaternion dirTargetRotation = Quaternion.LookRotation(dirNow);
		float angle = Quaternion.Angle(currRotation, dirTargetRotation);
		if (IsNeedRotationOnly(angle))
		{
			if (!isRotatingOnly)
			{
				isRotatingOnly = true;
				continueRotatingTime = 0;
			}

		}
		else
		{
			if (isRotatingOnly)
			{
				// Leaving the turn-in-place state calls SetWaitUnitMove(false) on the proxy.
				moveProxy.SetWaitUnitMove(false);
			}
			isRotatingOnly = false;
		}

		Quaternion toRotation = Quaternion.identity;
		if (isRotatingOnly)
		{
			// Each frame lerps from the current rotation by a growing fraction. The turn is slow
			// at first and reaches the target once the factor hits 1.
			continueRotatingTime = Mathf.Clamp01(continueRotatingTime + Time.deltaTime * 0.1f);
			toRotation = Quaternion.Lerp(currRotation, dirTargetRotation, continueRotatingTime);
		}
		else
		{
			toRotation = dirTargetRotation;
		}
		Vector3 eulerTargetRotation = toRotation.eulerAngles;
		Vector3 eulerCurrRotation = currRotation.eulerAngles;
		// Only the yaw is taken from the target, and the current pitch and roll are kept.
		eulerCurrRotation.y = eulerTargetRotation.y;
		transform.rotation = Quaternion.Euler(eulerCurrRotation);
		return isRotatingOnly;
	}




}
