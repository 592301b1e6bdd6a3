using UnityEngine;

/// <summary>
/// The entry window of the anti-Japanese event. It asks for the player's progress
/// (FuckJapanData.UpdateDataFromServer) and shows it: the battles won, whether today's fight was
/// lost, the enemies killed by kind and the player's ranking, and the next battle to fight (its
/// name, description, officer and troops); its start button fights that battle, which the data
/// selected (none once every battle is won). Its back button returns to the base's level.
/// </summary>
public class GUIFuckJapan : GUIWindow
{
    public UILabel labelProgress;
    public UILabel labelKillSoldier;
    public UILabel labelKillCannon;
    public UILabel labelKillTank;
    public UILabel labelRanking;
    public GameObject failure;
    public UILabel labelBattleName;
    public UILabel labelBattleDes;
    public UILabel labelOfficer;
    public UILabel labelTroops;
    public GameObject btnStart;

    public override void Show(object data = null)
    {
        base.Show(data);
        btnStart.SetActive(false);
        FuckJapanData.Instance.UpdateDataFromServer(ShowInfo);
    }

    private void ShowInfo()
    {
        if (!IsShow)
        {
            return;
        }
        FuckJapanData.BattleData battle = FuckJapanData.Instance.selectBattleData;
        rennotia.Copy_Japan_Info_Res res = battle.res;
        labelProgress.text = res.nowBattleId + "/" + LocalConfigManager.Instance.getDicJapanAttacks().Length;
        labelKillSoldier.text = res.killMiliNum.ToString();
        labelKillCannon.text = res.killCnoNum.ToString();
        labelKillTank.text = res.killTankNum.ToString();
        labelRanking.text = res.rankingNum.ToString();
        failure.SetActive(res.isFailure);
        bool hasNext = battle.dic != null;
        labelBattleName.text = hasNext ? LocalConfigManager.Instance.GetWordByID(battle.dic.BattleName) : string.Empty;
        labelBattleDes.text = hasNext ? LocalConfigManager.Instance.GetWordByID(battle.dic.CopyDes) : string.Empty;
        labelOfficer.text = hasNext ? LocalConfigManager.Instance.GetWordByID(battle.dic.Officername) : string.Empty;
        labelTroops.text = hasNext ? battle.dic.Troops.ToString() : string.Empty;
        btnStart.SetActive(hasNext);
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BackBtn" || go.name == "CloseBtn")
        {
            Hide();
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        }
        else if (go == btnStart)
        {
            // The selected battle (its level is the battle's map scene); the battle and formation
            // types are set before entering the Battle state.
            BattleData.Instance.battleType = BattleData.EBattleType.FuckJapanese;
            BattleData.Instance.formationType = BattleData.EFormationType.BattleFormation;
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, true);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
