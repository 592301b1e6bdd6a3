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
        // Under the guide, the battle's tactics wait for its tactic step; the flare's and the
        // paratroopers' buttons are those steps.
        if (GuideManager.Instance.ableGuide)
        {
            if (!GuideManager.Instance.estimateIfGoByStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight))
            {
                return;
            }
            if (type == TacticsData.ETacticsType.Flare)
            {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight);
            }
            else if (type == TacticsData.ETacticsType.Paratrooper)
            {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperSkill);
            }
        }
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
