/*
 * Lets the player drag a battle unit while setting up a formation. OnDragStart and OnDragUpdate
 * record a target that Update copies onto the transform each frame. OnDragEnd asks
 * AutoFormationControl whether the drop is allowed, then either stores it as the new resting
 * position or snaps the unit back. Selecting and deselecting toggle the drag arrow, the attack
 * range fade and, in mine formations, a level label for block-house units. Initialize must run
 * first, because later methods read the stored battleArmyControl.
 */
using UnityEngine;

public class UnitTouchControl : MonoBehaviour
{
    BattleArmyControl battleArmyControl;
    AttackRangeControl attackRangeControl;
    UnitDragArrowControl unitDragArrow;


    private bool isDragging = false;						// 开始拖动
    private bool isDampDragging = false; 					// 阻尼拖拽
    private bool isDampReposition = false;					// 阻尼返回

    /// <summary>
    /// Written by OnDragUpdate and copied onto the transform by Update while isDampDragging is set.
    /// </summary>
    private Vector3 dragTargetPosition ;			// 拖动到的目标位置
    /// <summary>
    /// SmoothDamp velocity carried between frames; it is zeroed on drag start and on reposition so
    /// earlier movement does not carry over.
    /// </summary>
    private Vector3 currVelocity = Vector3.zero;			// 当前阻尼移动速度

    /// <summary>
    /// Last accepted resting spot, set by Initialize and by a valid drop; RepositionImmediatly
    /// returns the unit here.
    /// </summary>
    private Vector3 lastPosition;                           // 队列上次停止时的位置
    /// <summary>
    /// Kept so that OnDragInterrupt can end the drag where the pointer was last reported.
    /// </summary>
    private Vector3 lastDragPosition;                       // unit上次被拖拽到的位置

    // 血量和等级
    private Transform defenceUI = null;

    #region 外部调用
    public void Initialize(BattleArmyControl battleArmyControl)
    {
        // Stored before the two setup calls, since both read battleArmyControl.armyData.
        this.battleArmyControl = battleArmyControl;
        SetUnitDragArrowControl();
        SetAttackRange();
        lastPosition = this.transform.position;
    }

    /// <summary>
    /// Before battle starts: deselect, snap to the last accepted position and hide the range
    /// indicator.
    /// </summary>
    public void RequestBattleStart()
    {
        UnitUnSelect();
        RepositionImmediatly();
        HideAttackRange();
    }

    public void HideAttackRange()
    {
        if (attackRangeControl != null)
            attackRangeControl.Hide();
    }

    public void UnitSelected()
    {
        SetShowBlockHouseLevel();
        if (attackRangeControl != null)
            attackRangeControl.FadeOut();
        unitDragArrow.Selected();
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange, "UnitSelected");
    }

    //防守英雄等级显示
    private void SetShowBlockHouseLevel(bool show = true)
    {
        // In any other formation type this method does nothing.
        if (BattleData.Instance.formationType == BattleData.EFormationType.ResourceMineFormation ||
           BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation)
        {
            if (show)
            {
                if (battleArmyControl.armyData.isBlockHouse)
                {
                    // The label is found once under the GUIBattleFormation window and cached; if
                    // that window is absent it returns without showing, and the lookup is tried
                    // again on the next call.
                    if (defenceUI == null)
                    {
                        GUIBattleFormation win = GUIManager.Instance.GetWindow<GUIBattleFormation>();
                        if (win == null)
                        {
                            return;
                        }
                        defenceUI = win.transform.FindChild("DefenceLvLabel");
                    }
                    defenceUI.gameObject.SetActive(true);
                    // Places the label 6 world units above the unit, converted to a UI position.
                    defenceUI.transform.position = HelpUtil.WorldPositon2UIPosition(this.transform.position + new Vector3(0, 6, 0));
                    int lv = (int)battleArmyControl.armyData.unitData.unitLevel;
                    defenceUI.GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80001178, "等级：") + lv;
                }
            }
            else
            {
                // Hides only a label that an earlier show call found.
                if (battleArmyControl.armyData.isBlockHouse && defenceUI != null)
                {
                    defenceUI.gameObject.SetActive(false);
                }
            }
        }
    }

    public void UnitUnSelect()
    {
        SetShowBlockHouseLevel(false);
        if (unitDragArrow != null)
            unitDragArrow.UnSelected();
        ObserverManager.Instance.Notify(ObserverManager.EType.BattleUnitFormationChange);
    }
    #endregion


    #region 内部实现
    void SetUnitDragArrowControl()
    {
        // Zone-mine defenders get no drag arrow, so unitDragArrow stays null for them.
        if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation && battleArmyControl.armyData.isDefender)
        {
            return;
        }

        unitDragArrow = UnitDragArrowControl.FactoryCreator();
        unitDragArrow.Initialize(battleArmyControl);
    }

    //设置攻击范围
    void SetAttackRange()
    {
        // No range indicator for zone-mine defenders, paratroopers, reinforcement units or the
        // FirstBattle state; attackRangeControl stays null, which is why callers check it.
        if (BattleData.Instance.formationType == BattleData.EFormationType.ZoneMineFormation && battleArmyControl.armyData.isDefender)
        {
            return;
        }
        if (battleArmyControl.armyData.isParatrooper || battleArmyControl.armyData.isReinforceDiamond || battleArmyControl.armyData.isReinforceTrigger)
        {
            return;
        }
        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.FirstBattle)
        {
            return;
        }
        attackRangeControl = AttackRangeControl.FactoryCreator();
        attackRangeControl.Initialize(battleArmyControl);
        // In manual deployment the range starts faded; otherwise it is hidden.
        if (AutoFormationControl.Instance.isDeployFormationManual)
        {
            attackRangeControl.FadeOut();
        }
        else
        {
            attackRangeControl.Hide();
        }
    }
    #endregion

    #region drag

    //开始拖动
    public void OnDragStart(Vector3 position)
    {
        Debug.Log("on drag start");
        isDampDragging = true;
        isDragging = true;
        currVelocity = Vector3.zero;
    }

    //拖拽中
    public void OnDragUpdate(Vector3 position)
    {
        Debug.Log("on drag update");
        lastDragPosition = position;
        this.dragTargetPosition = position;
        // Keeps the level label following the unit while it is dragged.
        if (battleArmyControl.armyData.isBlockHouse && defenceUI != null && defenceUI.gameObject.activeInHierarchy)
        {
            defenceUI.transform.position = HelpUtil.WorldPositon2UIPosition(this.transform.position + new Vector3(0, 6, 0));
        }
    }

    //拖拽打断
    public void OnDragInterrupt()
    {
        // An interrupted drag counts as a drop at the last reported position and goes through the
        // same checks.
        OnDragEnd(lastDragPosition);
    }

    //拖拽结束
    public void OnDragEnd(Vector3 position)
    {
        Debug.Log("on drag end  ");
        isDragging = false;
        isDampDragging = false;
        // An invalid spot for a battle unit sends it straight back to lastPosition.
        if (!AutoFormationControl.Instance.IsArmyLoadManualPositionValid(position, BattleData.Load2FormationData.EType.BattleUnit))
        {
            RepositionImmediatly();
            return;
        }
        //不能离其他防守单位太近
        BattleArmyControl battleArmyControl = AutoFormationControl.Instance.IsPlayerUnitNearOtherUnit(this.battleArmyControl, position);
        // A non-null result is the unit it is too close to; a tip is shown and the drop is
        // rejected.
        if (battleArmyControl != null)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000007,"离其他单位太近了"), UIUtil.Color32Define.Green);
            RepositionImmediatly();
            return;
        }

        // Accepted, so this becomes the spot later rejections return to.
        lastPosition = position;
    }

    //立即移动到停止拖拽时的位置
    public void RepositionImmediatly()
    {
        // Both following modes are cleared first, so Update does not move the unit off the snapped
        // spot.
        this.isDampDragging = false;
        this.isDampReposition = false;
        this.currVelocity = Vector3.zero;
        this.transform.position = lastPosition;
    }
    #endregion 

    #region unity api
    void Update()
    {
        //相应拖动
        if (isDampDragging)
        {
            // Copies the target directly with no smoothing.
            this.transform.position = dragTargetPosition;
        }
        
        // 阻尼回位
        if (isDampReposition)
        {
            // Eases toward lastPosition with a smoothing time of 0.05 s and stops easing once
            // within 0.1 units.
            var newPosition = Vector3.SmoothDamp(this.transform.position, lastPosition, ref currVelocity, 0.05f);
            if (Vector3.Distance(newPosition, lastPosition) < 0.1f)
            {
                isDampReposition = false;
            }
            this.transform.position = newPosition;
        }
    }
    #endregion
}
