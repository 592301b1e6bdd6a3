using UnityEngine;

/// <summary>
/// A tactic button of the battle HUD: icon and cost; a tap selects the tactic for the next tap
/// on the battlefield (BattleTacticsManager.type), Reset clears the selection.
/// </summary>
public class UITacticsItemControl : MonoBehaviour
{
    public UISprite Icon;
    public UILabel LabelCost;
    public GameObject SelectedMark;

    public TacticsData.SingleTacticsData tacticsData;
    private GUIBattle mRoot;

    public void Initialize(TacticsData.SingleTacticsData data, GUIBattle root)
    {
        tacticsData = data;
        mRoot = root;
        gameObject.SetActive(true);
        if (Icon != null) Icon.spriteName = data.dic.tacticsIcon.ToString();
        if (LabelCost != null) LabelCost.text = BattleData.Instance.battleAttackerActionPowerData.CastCostPowerValue(data.dic).ToString();
        Reset();
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    private void OnClickItem(GameObject go)
    {
        TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)tacticsData.dic.tacticsID);
        bool select = BattleTacticsManager.Instance.type != type;
        BattleTacticsManager.Instance.type = select ? type : TacticsData.ETacticsType.Invalid;
        if (SelectedMark != null)
        {
            SelectedMark.SetActive(select);
        }
    }

    public void Reset()
    {
        if (SelectedMark != null)
        {
            SelectedMark.SetActive(false);
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
