/*
 * Runs ahead of a UnitMoveControl as the unit's moving target: an invisible object that follows a
 * path and is steered by RVO local avoidance. StartMove places it at the unit's front point and
 * asks the Seeker for a path, or builds a one-point path for units that skip pathfinding.
 * OnPathComplete stores the path and starts the repath timer. Each Update turns the path into a
 * velocity for the RVOController, and it asks for a new path every few seconds. UnitMoveControl
 * reads this object's position each frame.
 */
using UnityEngine;
using System.Collections.Generic;
using Pathfinding;
using Pathfinding.RVO;

public class UnitMoveProxy : MonoBehaviour
{
	public static UnitMoveProxy FactoryCreator()
	{
		var go = new GameObject("UnitMoveProxy");
		// The proxy is a separate GameObject that is not a child of the unit. Destroy must be
		// called to remove it.
		return NGUITools.AddMissingComponent<UnitMoveProxy>(go);
	}

	public void Initialize(BattleArmyControl armyControl, UnitMoveControl moveControl)
	{
		this.moveControl = moveControl;
		this.armyControl = armyControl;
		this.SetPosition();
		// The modifier and RVO controller are added for every unit. The Seeker is added only when
		// pathfinding is needed.
		if (moveControl.IsMoveNeedPathfindingOrNot)
		{
			SetSeeker();
		}

		SetModifier();

		SetRvoController();
	}


	public void SetName(string name)
	{
		this.gameObject.name = name;
	}







	private UnitMoveControl moveControl;
	private BattleArmyControl armyControl;


	#region 本身控制相关

	private void SetPosition()
	{
		// The proxy is parented under the shared proxy root and starts on top of the unit.
		transform.parent = BattleData.Instance.UnitProxyParent;
		transform.position = moveControl.transform.position;
	}



	#endregion




	#region Pathfinding 相关
	private Seeker seeker;


	/// <summary>
	/// A waypoint within this horizontal distance counts as passed. The check compares squared
	/// distances, so 2 means 4.
	/// </summary>
	public float pickNextWaypointDist = 2;

	RVOController rvoController;

	private void SetSeeker()
	{
		seeker = NGUITools.AddMissingComponent<Seeker>(this.gameObject);
	}

	private void SetModifier()
	{
		var smooth = NGUITools.AddMissingComponent<SimpleSmoothModifier>(this.gameObject);
	}



	private void SetRvoController()
	{
		this.StartCoroutine(StartRVOController());
	}


	System.Collections.IEnumerator StartRVOController()
	{
		// The RVOController is added one frame later. Until then rvoController is null, Update
		// does nothing, and RVOControllerMaxSpeed writes are dropped.
		yield return null;
		this.rvoController = NGUITools.AddMissingComponent<RVOController>(this.gameObject);
		// Radius and height are a quarter of the bounds' x size. A unit 4 wide gets 1.
		this.rvoController.height = this.rvoController.radius = armyControl.unitPointControl.UnitBounds.size.x / 4;
		this.RVOControllerMaxSpeed = moveControl.Speed;
		rvoController.enableRotation = false;
		this.rvoController.mask = LayerMaskDefine.LayerMaskRVOController;
		this.rvoController.maxNeighbours = 5; //距离最近的几个
		if (this.armyControl.armyData.IsFlightUnit)
		{
			rvoController.layer = RVOLayer.Layer2;
			// Flight units and ground units use separate RVO layers, so each avoids only its own
			// kind.
			rvoController.collidesWith = RVOLayer.Layer2;
		}
		else
		{
			rvoController.layer = RVOLayer.DefaultAgent;
			rvoController.collidesWith = RVOLayer.DefaultAgent;
		}
	}

	public float RVOControllerMaxSpeed
	{
		set
		{
			if (rvoController != null)
			{
				rvoController.maxSpeed = value;
			}
		}
	}



	/// <summary>
	/// 开始寻路运动
	/// </summary>
	/// <param name="targetPosition"></param>
 
	public void StartMove(Vector3 targetPosition)
	{
		this.targetPosition = targetPosition;
		// Only a fresh move snaps the proxy to the unit's front point. A retarget during a move
		// continues from the proxy's current place.
		if (!this.isMoving)
		{
			this.transform.position = moveControl.StartMovePoint;
		} 
		this.isMoving = true;
		this.isPathSeeking = true;
		if (moveControl.IsMoveNeedPathfindingOrNot)
		{
			this.seeker.StartPath(this.transform.position, targetPosition, OnPathComplete);
		}
		else
		{
			StartPathStraight();
		}

	}


	private void StartPathStraight()
	{
		var p = new ABPath();
		// Creates a path with only the target. CalculateVelocity later inserts the current
		// position in front, so the unit moves in a straight line.
		p.vectorPath = new List<Vector3>();
		p.vectorPath.Add(this.targetPosition);
		this.OnPathComplete(p);

	}



	public void StopMove()
	{
		this.isMoving = false;
		path = null;
		this.transform.position = moveControl.StartMovePoint;
		if (this.rvoController != null)
		{
			rvoController.Move(Vector3.zero);
		}
		// Stops the Update loop from asking for new paths until the next path completes.
		this.isCanRepath = false;
	}


	private void TryRePath(bool force = false)
	{
		// A forced repath ignores whether a move is active or a request is pending.
		if (!force)
		{
			if (!this.isMoving)
			{
				return;
			}
			if (this.isPathSeeking)
			{
				return;
			}
		}


		this.isPathSeeking = true;
		if (moveControl.IsMoveNeedPathfindingOrNot)
		{
			this.seeker.StartPath(this.transform.position, targetPosition, OnPathComplete);

		}
		else
		{
 			StartPathStraight();
		}
	}


	/// <summary>
	/// 当同时满足以下几个条件时:就采取服务器的argos位置(准确的说是向服务器的argos位置慢慢靠近)
	/// 当前是联网,当前处理的是防守方,当前处于开战阶段,当前是战斗帧(而非帧同步中),同时和服务器的argos我方服务器位置差别过大(这个必须在外面做)
	/// </summary>
	/// <param name="position"></param>
	public void ForcePositionFromServerForPVPRuntime(Vector3 position)
	{
		// Applies the server position only in PVP runtime battles, for defender units, while
		// defender tasks are synced from the server. Otherwise the call does nothing.
		if (BattleData.Instance.IsBattleTypePVPRuntime && armyControl.armyData.isDefender && PVPRuntimeData.Instance.isDefenderTaskSyncFromServer)
		{
			this.transform.position = position;
			TryRePath(true);
		}
	}
	protected float lastFoundWaypointTime = -9999;
	public float forwardLook = 1;	//前方距离
	//距离慢速折返距离
	public float slowdownDistance = 0.6f;
	public float endReachedDistance = 0.5f;
	protected float minMoveScale = 0.05f;	//最低移动速度
	float lastRepath = -9999;	//重新寻路的取舍
	/// <summary>
	/// Starts effectively infinite. Every completed path, including failed ones, sets it to 3
	/// seconds.
	/// </summary>
	private float repathInterval = 99999;//重新寻路间隔
	//转弯速度
	public float turningSpeed = 5;

	private void OnPathComplete(Path p)
	{
		this.isPathSeeking = false;
		currentWaypointIndex = 0;
		targetReached = false;
		isCanRepath = true;
		lastRepath = Time.realtimeSinceStartup;
		SetWaitUnitMove(false);
		// On error the previous path is kept, and a new request follows after 3 seconds.
		if (p.error)
		{
			Debug.Log("UnitMoveProxy path find error");
 
			repathInterval = 3;
		}
		else
		{
 
			this.path = p;
			repathInterval = 3;
		}
		
	}




	Vector3 targetPosition;
	void OnTargetReached()
	{
	}



	//---------------More Settings
	private bool shouldWaitUnitMove = false;
	/// <summary>
	/// While waiting, Update skips movement, and the RVO agent is told to stand still in either
	/// case.
	/// </summary>
	public void SetWaitUnitMove(bool wait)
	{
		shouldWaitUnitMove = wait;
		if (rvoController != null)
		{
			rvoController.Move(Vector3.zero);
		}
	}

	//每帧设置
	void Update()
	{

		// Movement runs only while the battle is on, the proxy is not waiting, and the RVO
		// controller exists.
		if (!BattleData.Instance.isBattleOn)
		{
			return;
		}
		if (shouldWaitUnitMove)
		{
			return;
		}
		if (this.rvoController == null)
		{
			return;
		}

		if (moveControl != null)
		{
			// The maximum speed is refreshed every frame, so speed buffs apply at once.
			RVOControllerMaxSpeed = moveControl.Speed;
		}
 
		if (isMoving && !targetReached)
		{
			var vel2 = CalculateVelocity(transform.position);
			this.rvoController.Move(vel2);

			// Repaths use real time since startup, so they ignore Time.timeScale.
			if (isCanRepath && Time.realtimeSinceStartup - lastRepath > repathInterval)
			{//这样可以改变, 形式上的移动.当如果附近有障碍物,导致不满足rvco,则就有贴边走的效果,否则就不会走
	 			TryRePath();
			}
		}
	}


	public void Destroy()
	{
		Object.Destroy(this.gameObject);
	}





	//----------------------------------------------------
	/****************path find begin---------------------------****/








	private bool isMoving;
	private bool isPathSeeking;
	Path path;

	//玩家当前路径点
	protected int currentWaypointIndex = 0;
	//最后发现的路径点坐标
	protected Vector3 lastFoundWaypointPosition;
	/** Direction to the next waypoint */
	protected Vector3 targetDirection;
	/** Point to move towards */
	protected Vector3 targetPoint;
	/** Holds if the end-of-path is reached
	  * \see TargetReached */
	protected bool targetReached = false;

	/** Calculates the velocity to move with by using #currentWaypointIndex and #path.
	 * The returned velocity is in world units per second along the path.
	 */
	//计算速度矢量

	bool isCanRepath = false;
	private Vector3 CalculateVelocity(Vector3 currentPosition)
	{

		// With no usable path the proxy gets zero velocity and stays in place.
		if (this.path == null || this.path.vectorPath == null || this.path.vectorPath.Count == 0)
		{
 
			return Vector3.zero;

		}

		var vPath = path.vectorPath;

		if (vPath.Count == 1)
		{
			// This mutates the stored path. A one-point path becomes a segment from where the
			// proxy stood to the target. It has two points afterward, so this runs once.
			vPath.Insert(0, currentPosition);
		}

		if (currentWaypointIndex >= vPath.Count)
		{
			currentWaypointIndex = vPath.Count - 1;
		}

		// Clamps the index to at least 1, so vPath[currentWaypointIndex - 1] always exists. The
		// stretch being followed is from index-1 to index.
		if (currentWaypointIndex <= 1)
		{
			currentWaypointIndex = 1;
		}

		while (true)
		{


			if (currentWaypointIndex < vPath.Count - 1)
			{
				//判断当前点和玩家的距离
				float dist = XZSqrMagnitude(vPath[currentWaypointIndex], currentPosition);
 
				// Passes each waypoint that is closer than pickNextWaypointDist but stops at the
				// last one. The final point is never skipped.
				if (dist < pickNextWaypointDist * pickNextWaypointDist)
				{
					lastFoundWaypointPosition = currentPosition;
					lastFoundWaypointTime = Time.realtimeSinceStartup;
					currentWaypointIndex++;
				}
				else
				{
					break;
				}
			}
			else
			{
				break;
			}
		}

 
		Vector3 dir = CalculateTargetPoint(currentPosition, vPath[currentWaypointIndex - 1], vPath[currentWaypointIndex]) - currentPosition;
		dir.y = 0;
		// The speed is applied to the direction, so the velocity has length Speed whatever the
		// distance to the target point.
		dir = moveControl.Speed * dir.normalized;

		return dir;
	}


	/** Rotates in the specified direction.
	  * Rotates around the Y-axis.
	  * \see turningSpeed
	  */
	private void RotateTowards(Vector3 dir)
	{
		if (dir == Vector3.zero)
		{
			return;
		}
		Quaternion rot = transform.rotation;
		Quaternion toTarget = Quaternion.LookRotation(dir);
		rot = Quaternion.Slerp(rot, toTarget, turningSpeed * Time.deltaTime);
		Vector3 euler = rot.eulerAngles;
		euler.z = 0;
		euler.x = 0;
		rot = Quaternion.Euler(euler);
		transform.rotation = rot;
	}


	protected float XZSqrMagnitude(Vector3 a, Vector3 b)
	{
		float dx = b.x - a.x;
		float dz = b.z - a.z;
		return dx * dx + dz * dz;
	}

	/** Calculates a point which is \a interpolatedDist ahead of \a p on the path from \a a to \a b.
	  * \param interpolatedDist Preferably a value between 0 and 1 which specifies how far ahead to interpolate */
	protected Vector3 CalculateTargetPoint(Vector3 p, Vector3 a, Vector3 b)
	{
		// All three points are put at the same height, so the projection works on the horizontal
		// plane only.
		a.y = p.y;
		b.y = p.y;

		float magn = (a - b).magnitude;
		if (magn == 0)
		{
			return a;
		}

		// For a=(0,0,0), b=(10,0,0), p=(3,0,0.5): closest=0.3 and distance=0.5. The lookahead is
		// 1-0.5=0.5, and the offset is 0.3+0.05=0.35, giving (3.5,0,0). The further p is from the
		// segment, the less it looks ahead.
		float closest = AstarMath.Clamp01(AstarMath.NearestPointFactor(a, b, p));
		Vector3 point = (b - a) * closest + a;
		float distance = (point - p).magnitude;

		float lookAhead = Mathf.Clamp(forwardLook - distance, 0.0f, forwardLook);
		float offset = lookAhead / magn;
		offset = Mathf.Clamp(offset + closest, 0.0f, 1f);
		return (b - a) * offset + a;
	}

	GraphUpdateObject guo;

	#endregion

	/**************path find end----------------------------- *****/

}
