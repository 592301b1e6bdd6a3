/*
 * Builds, under a battle unit or a landmine, a child object holding a box collider that acts as a
 * drag area and four arrow prefabs facing the four axis directions. Selected and UnSelected show
 * or hide it. FactoryCreator makes a bare GameObject with this component, and one of the
 * Initialize overloads must then attach it to its owner, build the collider and arrows, and leave
 * it inactive until selection.
 */
using UnityEngine;

/// <summary>
/// 控制单位鼠标选择事件和箭头的类
/// </summary>
public class UnitDragArrowControl : MonoBehaviour
{
    /// <summary>
    /// When true, arrows are loaded through Resources.Load and instantiated; otherwise they come
    /// from ResourceManager's art resources.
    /// </summary>
    private bool debug = false;
    /// <summary>
    /// Scales a unit's half-footprint to get the distance of its arrows from the centre.
    /// </summary>
    private float ratio = 1.5f;

    public static UnitDragArrowControl FactoryCreator()
    {
        GameObject arrowFactory = new GameObject("UnitDragArrowControl");
        return arrowFactory.AddComponent<UnitDragArrowControl>();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="army"></param>
    public void Initialize(BattleArmyControl army)
    {
        // Parenting with an identity local transform puts the arrows and collider relative to the
        // unit's own origin and facing.
        transform.parent = army.transform;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;
        transform.localRotation = Quaternion.identity;

        ConstructArrowForBattleUnit(army);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 为地雷初始化箭头
    /// </summary>
    /// <param name="landmine"></param>
    public void Initialize(TacticsLandmine landmine)
    {
        transform.parent = landmine.transform;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;
        transform.localRotation = Quaternion.identity;

        ConstructArrowForLandmine(landmine);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 为部队创建拖拽区域和箭头
    /// </summary>
    /// <param name="army"></param>
    private void ConstructArrowForBattleUnit(BattleArmyControl army)
    {
        Bounds bounds = army.unitPointControl.UnitBounds;
        // Footprint width and depth are clamped to at least 6, e.g. bounds 4 × 2 × 8 become 6 × 2
        // × 8. The radius is then 8 / 2 × 1.5 = 6.
        Vector3 oldSize = new Vector3(bounds.size.x > 6.0f ? bounds.size.x : 6.0f, bounds.size.y, bounds.size.z > 6.0f ? bounds.size.z : 6.0f);
        float arrowDragablePlaneLeaderRadius = (Mathf.Max(oldSize.x, oldSize.z) / 2.0f) * ratio;

        //添加拖拽用的盒式碰撞体
        BoxCollider arrowDragablePlane = gameObject.AddComponent<BoxCollider>();
        arrowDragablePlane.center = army.unitPointControl.UnitBoxCollider.center;
        // The drag box is 12 radii wide on x and z, e.g. 72 for radius 6, and 1.5 times the unit's
        // height. It is centred on the unit's own box collider.
        arrowDragablePlane.size = new Vector3(arrowDragablePlaneLeaderRadius * 12.0f, oldSize.y * 1.5f, arrowDragablePlaneLeaderRadius * 12.0f);

        //创建指向东、南、西、北的箭头
        for (int i = 0; i < 4; i++)
        {
            GameObject JianTouPrefab = null;
            if (debug == true)
            {
                JianTouPrefab = Object.Instantiate(Resources.Load("Prefab/other/JianTou_Move")) as GameObject;
            }
            else
            {
                JianTouPrefab = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/JianTou_Move");
            }

            JianTouPrefab.transform.parent = transform;
            JianTouPrefab.transform.localScale = Vector3.one;
            // Arrow i is turned 90 × i degrees about Y and placed, in order, at +Z, +X, −Z and −X,
            // so each one sits on the side it faces.
            JianTouPrefab.transform.localEulerAngles = new Vector3(0.0f, (float)(90 * i), 0.0f);

            Vector3 position = Vector3.zero;
            switch (i)
            {
                case 0:
                    position = new Vector3(0.0f, 0.0f, arrowDragablePlaneLeaderRadius);
                    break;
                case 1:
                    position = new Vector3(arrowDragablePlaneLeaderRadius, 0.0f, 0.0f);
                    break;
                case 2:
                    position = new Vector3(0.0f, 0.0f, -arrowDragablePlaneLeaderRadius);
                    break;
                case 3:
                    position = new Vector3(-arrowDragablePlaneLeaderRadius, 0.0f, 0.0f);
                    break;
            }

            JianTouPrefab.transform.localPosition = position;
        }
    }

    /// <summary>
    /// 为地雷创建拖拽区域和箭头
    /// </summary>
    /// <param name="mine"></param>
    private void ConstructArrowForLandmine(TacticsLandmine mine)
    {
        // Landmines ignore their bounds and use a fixed 10 × 5 × 10 box with arrows at a radius of
        // 1.5.
        Vector3 oldSize = new Vector3(10.0f, 5.0f, 10.0f);
        float arrowDragablePlaneLeaderRadius = 1.5f;

        //添加拖拽用的盒式碰撞体
        BoxCollider arrowDragablePlane = gameObject.AddComponent<BoxCollider>();
        arrowDragablePlane.center = Vector3.zero;
        arrowDragablePlane.size = oldSize;

        //创建指向东、南、西、北的箭头
        for (int i = 0; i < 4; i++)
        {
            GameObject JianTouPrefab = null;
            if (debug == true)
            {
                JianTouPrefab = Object.Instantiate(Resources.Load("Prefab/other/JianTou_Move")) as GameObject;
            }
            else
            {
                JianTouPrefab = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/JianTou_Move");
            }

            JianTouPrefab.transform.parent = transform;
            JianTouPrefab.transform.localScale = Vector3.one;
            JianTouPrefab.transform.localEulerAngles = new Vector3(0.0f, (float)(90 * i), 0.0f);

            Vector3 position = Vector3.zero;
            switch (i)
            {
                case 0:
                    position = new Vector3(0.0f, 0.0f, arrowDragablePlaneLeaderRadius);
                    break;
                case 1:
                    position = new Vector3(arrowDragablePlaneLeaderRadius, 0.0f, 0.0f);
                    break;
                case 2:
                    position = new Vector3(0.0f, 0.0f, -arrowDragablePlaneLeaderRadius);
                    break;
                case 3:
                    position = new Vector3(-arrowDragablePlaneLeaderRadius, 0.0f, 0.0f);
                    break;
            }

            JianTouPrefab.transform.localPosition = position;
        }
    }
    #region 对象选择
    public void Selected()
    {
        // Activating the object shows the arrows and enables the drag collider together.
        gameObject.SetActive(true);
    }
    public void UnSelected()
    {
        gameObject.SetActive(false);
    }
    #endregion
}
