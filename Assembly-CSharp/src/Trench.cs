/*
 * A MonoBehaviour placed from deploy data. FactoryCreator loads the component, then Initialize
 * sets its layer, rotation and ground-level position from data. For defender trenches, Initialize
 * also attaches fog-of-war exploration tied to the attacker's FOW system. Child transforms named
 * Birth_ plus an id give spawn positions.
 */
using UnityEngine;

// 出生点，FOW，驻扎点全是它
public class Trench : MonoBehaviour {
    public bool isDefender;

    public BattleData.DefenderTrenchDeployInfo.SingleTrenchDeployInfo data;

    public static Trench FactoryCreator(string path) {
        return ResourceManager.Instance.LoadObjectWithTypeInArtResources<Trench>(path);
    }

    public void Initialize() {
        LayerMaskDefine.SetLayerRecursively(gameObject, LayerMaskDefine.BattleUnit);
        transform.localEulerAngles = data.rotation;
        // Flattens the height to ground level before placing the trench.
        data.position.y = 0;
        transform.position = data.position;
        SetFOW();
    }

    /// <summary>
    /// Marks the collider's bounds, re-centred on the trench position, as unwalkable in the active
    /// A* graph without physics checks.
    /// </summary>
    private void SetAstarObstacle() {
        BoxCollider boxCollider = collider as BoxCollider;
        if(boxCollider == null) {
            Debug.LogError("Error:Trench has no boxcollider ");
        }
        Bounds b = boxCollider.bounds;
        b.center = this.transform.position;
        Pathfinding.GraphUpdateObject guo = new Pathfinding.GraphUpdateObject(b);
        guo.modifyWalkability = true;
        guo.setWalkability = false;
        guo.updatePhysics = false;
        AstarPath.active.UpdateGraphs(guo);
    }

    private void SetFOW() {
        if (!isDefender) return;
        // The explorer is bound to the attacker's FOW system, so a defender trench affects what
        // the attacking side's fog reveals.
        FOWExplored fowEx = NGUITools.AddMissingComponent<FOWExplored>(gameObject);
        fowEx.fowSystem = FOWManager.Instance.FOWSystemAttacker;
        fowEx.isDefender = isDefender;
    }

    public class BirthPoint {
        public int birthID;
        public Vector3 position;
    }

    public Vector3 GetPositionByBirthID(int id) {
        // Example: id 3 looks up a child named Birth_3.
        Transform trans = transform.FindChild("Birth_" + id);
        if(trans == null) {
            Debug.LogError("Error: GetPositionByBirthID");
        }
        return trans.position;
    }

}
