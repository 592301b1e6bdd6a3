using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The unit strip of the formation window: the battle's units of one kind (SetUnitType), those that
/// the auto lay-out places (BattleData.listAttackerAllAttendBattleData), a card per kind showing how
/// many are left to place, recounted on each placement and removal (BattleUnitFormationChange); the
/// selected card is marked until HideSelect.
/// </summary>
public class UnitScrollControl : MonoBehaviour
{
    public UIGrid grid;
    public GameObject itemPrefab;
    public GameObject selectMark;

    private GUIBattleFormation mRoot;
    private ArmyData.EType unitType = ArmyData.EType.All;
    private Dictionary<GameObject, BattleUnitData> cards = new Dictionary<GameObject, BattleUnitData>();

    public void Initialize(GUIBattleFormation root)
    {
        mRoot = root;
        gameObject.SetActive(true);
    }

    public void SetUnitType(ArmyData.EType type)
    {
        unitType = type;
        HideSelect();
        if (grid == null || itemPrefab == null)
        {
            return;
        }
        HelpUtil.ClearChild(grid.transform);
        cards.Clear();
        List<BattleUnitData> units = type == ArmyData.EType.All ? BattleData.Instance.GetAttackerAttendBattleUnitByType(ArmyData.EType.Soldier, ArmyData.EType.Armor, ArmyData.EType.Cannon, ArmyData.EType.Flight) : BattleData.Instance.GetAttackerAttendBattleUnitByType(type);
        foreach (BattleUnitData unit in units.Distinct())
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.SetActive(true);
            go.name = "Unit:" + unit.battleUnitID;
            UIUtil.SetChildSpriteInSafe(go.transform, "Icon", (string)unit.icon);
            cards[go] = unit;
            BattleUnitData data = unit;
            UIEventListener.Get(go).onClick = (card) => OnClickUnit(card, data);
        }
        SetNum();
        grid.Reposition();
    }

    void OnEnable()
    {
        ObserverManager.Instance.Register(ObserverManager.EType.BattleUnitFormationChange, SetNum);
    }

    void OnDisable()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleUnitFormationChange, SetNum);
    }

    /// <summary>
    /// Each card's units left to place: its stock less those on the player's side, which mine and
    /// arena formations place as defenders (as AutoFormationControl.LoadBattleUnitManual counts them).
    /// </summary>
    private void SetNum(params object[] data)
    {
        BattleData.EFormationType formation = BattleData.Instance.formationType;
        bool defenders = formation == BattleData.EFormationType.ResourceMineFormation || formation == BattleData.EFormationType.ZoneMineFormation || formation == BattleData.EFormationType.ArenaFormation;
        foreach (KeyValuePair<GameObject, BattleUnitData> card in cards)
        {
            int id = (int)card.Value.battleUnitID;
            int placed = defenders ? BattleData.Instance.GetDefenderBattleArmyControlCount(id) : BattleData.Instance.GetAttackerBattleArmyControlCount(id);
            UIUtil.SetChildTextInSafe(card.Key.transform, "Num", ((int)card.Value.storageNum - placed).ToString());
        }
    }

    /// <summary>
    /// A card's touch selects its unit for placement by the next tap on the ground
    /// (AutoFormationControl.OnTap), as the mine button selects a mine, and clears the mine's select.
    /// </summary>
    private void OnClickUnit(GameObject go, BattleUnitData unit)
    {
        if (selectMark != null)
        {
            selectMark.SetActive(true);
            selectMark.transform.position = go.transform.position;
        }
        if (mRoot != null)
        {
            mRoot.SetBtnMineSelectShow(false);
        }
        BattleData.Instance.load2FormationData.type = BattleData.Load2FormationData.EType.BattleUnit;
        BattleData.Instance.load2FormationData.unitData = unit;
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickDesignByHand);
        }
    }

    public void HideSelect()
    {
        if (selectMark != null)
        {
            selectMark.SetActive(false);
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
