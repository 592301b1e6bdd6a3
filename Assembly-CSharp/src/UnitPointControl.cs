/*
 * Finds and caches named marker children of a unit model: top, rear, fire, hit and armour points.
 * It also gives sizes taken from the unit's first child BoxCollider. Most lookups search the
 * hierarchy by name on first use and keep the first match. Position getters fall back to the
 * unit's own position when no marker exists. Fire points are read fresh on each call so they
 * follow the moving model.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnitPointControl : MonoBehaviour
{
	private GameObject pointTop;
	private GameObject pointRear;
	private GameObject  pointFrontArmour;
	private GameObject pointSideArmour;
	private GameObject pointFire;
	private GameObject pointHit;



	/// <summary>
	/// A fire marker's transform together with its world position when the list was built.
	/// </summary>
	public class PointFire
	{
		public Transform point;
		public Vector3 position;
	}


	List<GameObject> listFirePoint = null;






	BattleArmyControl battleArmyControl;
	public void Initialize(BattleArmyControl battleArmyControl)
	{
		this.battleArmyControl = battleArmyControl;
	}

	BoxCollider boxCollider = null;

	public BoxCollider UnitBoxCollider
	{
		get
		{
			if (boxCollider == null)
			{
				// Uses the first BoxCollider found in this object or its children. Every size here
				// comes from it.
				boxCollider =	GetComponentInChildren<BoxCollider>();
			}
			return boxCollider;
		}
	}

	public float Radius
	{
		get
		{
			// Half the mean of the x and z sizes. A 4 by 2 box gives 1.5.
			return (UnitBoxCollider.bounds.size.x + UnitBoxCollider.bounds.size.z) / 4;
		}
	}

	public Bounds UnitBounds
	{
		get
		{
			return UnitBoxCollider.bounds;
		}
	}

	public GameObject PointTop
	{
		get
		{
			// While no match is found, the search runs again on every access and logs each time.
			if (pointTop == null)
			{
				List<GameObject> listPointTop = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "Top", listPointTop);
				if (listPointTop.Count > 0)
				{
					pointTop = listPointTop[0];
				}
				if (pointTop == null)
				{
					Debug.Log("top is null" + battleArmyControl.armyData.unitData.model + ": " + battleArmyControl.armyData.unitData.battleUnitID);
				}
			}
			return pointTop;
		}
	}

	public GameObject PointRear
	{
		get
		{
			if (pointRear == null)
			{
				List<GameObject> listPointRearParent = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "RearPoint", listPointRearParent);
				if (listPointRearParent.Count > 0)
				{
					pointRear = listPointRearParent[0];
				}
			}
			return pointRear;
		}
	}


	public PointFire PointFirePosition
	{
		get
		{
			var list = PointFirePositions;
			// A building fires from the point nearest its current attackTarget, which must be set.
			// Other units use the first point.
			if ((int)battleArmyControl.armyData.unitData.type == (int)ArmyData.EType.BlockHouse)
			{
				//最近原则
				PointFire currP = null;
				float currSqrD = float.MaxValue;
				foreach (var c in list)
				{
					float d =
						BattleHelpUtil.DistanceSquare(c.position, battleArmyControl.taskControl.attackTarget.transform.position);
					if (d < currSqrD)
					{
						currSqrD = d;
						currP = c;
					}
				}
				return currP;
			}
			else
			{
				return list[0];
			}
		}
	}

	public List<PointFire> PointFirePositions
	{
		get
		{
			// The FirePoint objects are found once. PointFire entries are rebuilt on every call,
			// so positions are current.
			if (listFirePoint == null)
			{
				listFirePoint = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "FirePoint", listFirePoint);

			}


			var result = new List<PointFire>();
			if (listFirePoint.Count > 0)
			{

				foreach (var g in listFirePoint)
				{
					// Inactive points are skipped; when every fire point is inactive the
					// fallback below applies.
					if (!g.activeInHierarchy)
					{
						continue;
					}
					PointFire p = new PointFire();
					p.point = g.transform;
					p.position = g.transform.position;
					result.Add(p);
				} 
			}
			if (result.Count == 0)
			{
				// With no active FirePoint child, the unit's own transform is the single fire
				// point.
				PointFire p = new PointFire();
				p.point = battleArmyControl.transform;
				p.position = battleArmyControl.transform.position;
				result.Add(p);
				Debug.Log("Error: firepoint is not found");
			}
 
			return result;
		}
	}

	public Vector3 PointFrontArmourPosition
	{
		get
		{
			if (pointFrontArmour == null)
			{
				List<GameObject> listPointFront = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "FrontHitPoint", listPointFront);
				if (listPointFront.Count > 0)
				{
					pointFrontArmour = listPointFront[0];
				}
			}
			if (pointFrontArmour == null)
			{
				return battleArmyControl.transform.position;
			}
			return pointFrontArmour.transform.position;
		}
	}
	//获得侧面装甲位置
	public Vector3 PointSideArmourPosition
	{
		get
		{
			if (pointSideArmour == null)
			{
				List<GameObject> listPointSide = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "BackHitPoint", listPointSide);
				if (listPointSide.Count > 0)
				{
					pointSideArmour = listPointSide[0];
				}
			}
			if (pointSideArmour == null)
			{
				return battleArmyControl.transform.position;
			}
			return pointSideArmour.transform.position;
		}
	}
	//获得被击中处
	public Vector3 PointBeHittedPosition
	{
		get
		{ 
			if (pointHit == null)
			{
				List<GameObject> listPointHit = new List<GameObject>();
				HelpUtil.RecursiveChildsByName(this.transform, "HitPoint", listPointHit);
				if (listPointHit.Count > 0)
				{
					pointHit = listPointHit[0];
				}
			}
			if (pointHit == null)
			{
				return battleArmyControl.transform.position;
			}
			return pointHit.transform.position;
		}
	}

	public Vector3 PointMissBeHittedPosition
	{
		get
		{
			// An offset of length 5 on the XZ plane, in a direction from a random integer angle
			// value, gives a miss point around the unit at ground height.
			var position = battleArmyControl.transform.position;
			int random = Random.Range(0, 360);
			float higlight = 5;
			var offset = new Vector3(Mathf.Cos(random) * higlight, 0, Mathf.Sin(random) * higlight);
			return position + offset;
		}
	}



}
