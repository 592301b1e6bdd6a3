using UnityEngine;

/// <summary>
/// The HUD of the copy (campaign) map. In Campaign mode it shows the campaign's star rewards,
/// in Battle mode the selected copy's battle entry, whose enter button starts its PVE battle.
/// </summary>
public class GUICopy : GUIWindow
{
    public enum EType
    {
        Campaign,
        Battle
    }

    public GUIWinContent campaignStarReward;
    public GameObject rootCampaign;
    public GameObject rootBattle;

    private EType uiType = EType.Campaign;

    public EType UIType
    {
        get { return uiType; }
    }

    public override void Show(object data = null)
    {
        base.Show(data);
        if (campaignStarReward != null)
        {
            campaignStarReward.Init(this);
        }
        SetUIType(EType.Campaign);
    }

    public void SetUIType(EType type)
    {
        uiType = type;
        if (rootCampaign != null) rootCampaign.SetActive(type == EType.Campaign);
        if (rootBattle != null) rootBattle.SetActive(type == EType.Battle);
        if (campaignStarReward != null && type == EType.Battle)
        {
            campaignStarReward.Hide();
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (campaignStarReward != null && campaignStarReward.gameObject.activeSelf)
        {
            campaignStarReward.OnClick(go);
        }
        if (go.name == "BackBtn" && uiType == EType.Battle)
        {
            SetUIType(EType.Campaign);
        }
        else if (go.name == "BtnEnterBattle" && uiType == EType.Battle)
        {
            // The selected copy's battle (its level is the copy's map scene); the battle and
            // formation types are set before entering the Battle state.
            BattleData.Instance.battleType = BattleData.EBattleType.PVE;
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
