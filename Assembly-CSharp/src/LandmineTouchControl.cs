/*
 * Handles dragging a landmine during placement. Drag start makes the object follow the drag point
 * each frame. Drag end either commits the drop point or snaps the mine back to the last committed
 * position. A drop is refused when the formation check rejects the point for mines, or when the
 * point lies near a different landmine. Selection is shown through a drag-arrow object and
 * reported to observers as a formation change.
 */
using UnityEngine;

public class LandmineTouchControl : MonoBehaviour
{
    private TacticsLandmine landmine;
    private UnitDragArrowControl unitDragArrow;


    private bool isDragging = false;
    private bool isDampDragging = false;
    private bool isDampReposition = false;

    private Vector3 dragTargetPosition;
    private Vector3 currVelocity;

    /// <summary>
    /// Last committed position; every rejected drop and every RepositionImmediatly call return the
    /// mine here.
    /// </summary>
    private Vector3 lastPosition;
    /// <summary>
    /// Kept so that an interrupted drag can be ended as if the mine were dropped at the last
    /// reported point.
    /// </summary>
    private Vector3 lastDragPosition;


    public bool isrefreshPos = false;
    public void Initialize(TacticsLandmine landmine)
    {
        this.landmine = landmine;

        SetUnitDragArrowControl();


        lastPosition = transform.position;
    }



    public void UnitSelected()
    {
        unitDragArrow.Selected();
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange, "UnitSelected");
    }

    public void UnitUnSelect()
    {
        unitDragArrow.UnSelected();
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
    }
    private void SetUnitDragArrowControl()
    {
        unitDragArrow = UnitDragArrowControl.FactoryCreator();
        unitDragArrow.Initialize(landmine);
    }

    public void PrepareForBattle()
    {
        UnitUnSelect();
        RepositionImmediatly();
    }

    public void OnDragStart(Vector3 position)
    {
        Debug.Log("on drag start");
        isDampDragging = true;
        isDragging = true;
        currVelocity = Vector3.zero;
    }

    public void OnDragUpdate(Vector3 position)
    {
        Debug.Log("on drag update");
        lastDragPosition = position;
        dragTargetPosition = position;
    }

    public void OnDragInterrupt()
    {
        OnDragEnd(lastDragPosition);
    }

    public void OnDragEnd(Vector3 position)
    {
        Debug.Log("on drag end  ");
        isDragging = false;
        isDampDragging = false;


        // The formation check runs first and the proximity check second; only a drop that passes
        // both becomes the new lastPosition.
        if (!AutoFormationControl.Instance.IsArmyLoadManualPositionValid(position, BattleData.Load2FormationData.EType.Mine))
        {
            RepositionImmediatly();
            return;
        }


        TacticsLandmine tLandmine = AutoFormationControl.Instance.IsThisPositionNearOtherLandmine(position);
        // Being near its own position does not count, so a mine can be dropped close to where it
        // already was.
        if (tLandmine != null && tLandmine != landmine)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000007, "离其他单位太近了"), UIUtil.Color32Define.Green);
            RepositionImmediatly();
            return;
        }


        lastPosition = position;
    }

    public void RepositionImmediatly()
    {
        isDampDragging = false;
        isDampReposition = false;
        currVelocity = Vector3.zero;
        transform.position = lastPosition;
    }

    void Update()
    {
        if (isDampDragging)
        {
            transform.position = dragTargetPosition;
        }

        if (isDampReposition)
        {
            // Eases toward lastPosition with 0.05 s smoothing and stops once it is within 0.1
            // units; the last damped point is still written that frame.
            Vector3 p = Vector3.SmoothDamp(transform.position, lastPosition, ref currVelocity, 0.05f);
            if (Vector3.Distance(p, lastPosition) < .1f)
            {
                isDampReposition = false;
            }
            transform.position = p;
        }
    }

}
