using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The arena (ladder) window, on the arena's battle map: the player's rank, points and challenges
/// left, the challengers the server offers (choosing one starts the ladder battle through
/// ArenaData), the points rewards to claim, and the defence lineup. A rank that changed since the
/// last look (a fight in between) is shown by GUIArenaRankChange.
/// </summary>
public class GUIArena : GUIWindow
{
    /// <summary>
    /// One opponent of the ladder list; index is his place in the list the server sent, which the
    /// battle start sends back.
    /// </summary>
    public class LadderChallenger
    {
        public int index;
        public rennotia.Ladder_Enemy_Info info;

        public LadderChallenger(int index, rennotia.Ladder_Enemy_Info info)
        {
            this.index = index;
            this.info = info;
        }
    }

    public bool isShow;
    public UIGrid grid;
    public GameObject itemPrefab;
    public UILabel labelRank;
    public UILabel labelIntegration;
    public UILabel labelChallengeNum;
    public UIGrid rewardGrid;
    public GameObject rewardPrefab;

    private List<LadderChallenger> challengers = new List<LadderChallenger>();

    public override void Show(object data = null)
    {
        base.Show(data);
        isShow = true;
        NetSender.Instance.Ladder_player_Infores(delegate(Packet p)
        {
            rennotia.Ladder_Info_Res res = p.data as rennotia.Ladder_Info_Res;
            if (res != null && res.errorCode == 10000)
            {
                rennotia.Ladder_Info_Res last = ArenaData.Instance.currentLadInfo;
                ArenaData.Instance.currentLadInfo = res;
                UpdateUI(res);
                if (last != null && last.rankNum != res.rankNum)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIArenaRankChange>(null, gui => gui.ShowContent(last.rankNum, res.rankNum));
                }
                // A player without a defence lineup gets the laid-out one, once.
                if (!res.isLineup)
                {
                    ArenaData.Instance.SetDefenderDeployLogicFormationOnlyOnce();
                }
            }
        });
        NetSender.Instance.Ladder_Integration_Info(delegate(Packet p)
        {
            rennotia.Ladder_Integration_Info_Res res = p.data as rennotia.Ladder_Integration_Info_Res;
            if (res.errorCode == 10000)
            {
                ArenaData.Instance.currentRankData = res.info;
                UpdateRewards();
            }
        });
    }

    public override void Hide()
    {
        isShow = false;
        base.Hide();
    }

    private void UpdateUI(rennotia.Ladder_Info_Res res)
    {
        // An answer that comes after the window closed (it is left at once) has no view to fill.
        if (this == null)
            return;
        challengers.Clear();
        HelpUtil.ClearChild(grid.transform);
        for (int i = 0; i < res.enemy.Count; i++)
        {
            LadderChallenger challenger = new LadderChallenger(i, res.enemy[i]);
            challengers.Add(challenger);
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            go.name = "Challenger_" + i;
            go.SetActive(true);
            UIUtil.SetChildTextInSafe(go.transform, "Label_Name", res.enemy[i].roleName);
            UIUtil.SetChildTextInSafe(go.transform, "Label_Rank", res.enemy[i].rankNum.ToString());
            UIUtil.SetChildTextInSafe(go.transform, "Label_Fighting", res.enemy[i].fighting.ToString());
            UIEventListener.Get(go).onClick = OnClick;
        }
        labelRank.text = res.rankNum.ToString();
        labelIntegration.text = res.integration.ToString();
        labelChallengeNum.text = res.challengeNum.ToString();
        grid.Reposition();
    }

    /// <summary>The points rewards: each row's points, its claim button while it can be claimed, and its mark once claimed.</summary>
    private void UpdateRewards()
    {
        // An answer that comes after the window closed (a challenger touched before the rewards
        // came) has no view to fill.
        if (this == null)
            return;
        HelpUtil.ClearChild(rewardGrid.transform);
        List<rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info> list = ArenaData.Instance.currentRankData;
        for (int i = 0; i < list.Count; i++)
        {
            GameObject go = NGUITools.AddChild(rewardGrid.gameObject, rewardPrefab);
            go.name = "Reward_" + i;
            go.SetActive(true);
            UIUtil.SetChildTextInSafe(go.transform, "Label_Integration", list[i].integration.ToString());
            GameObject get = go.transform.FindChild("BtnGet").gameObject;
            get.SetActive(list[i].canReward && !list[i].isReward);
            UIEventListener.Get(get).onClick = OnClick;
            go.transform.FindChild("Got").gameObject.SetActive(list[i].isReward);
        }
        rewardGrid.Reposition();
        ObserverManager.Instance.Notify(ObserverManager.EType.ArenaRankChange);
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name.StartsWith("Challenger_"))
        {
            int index = int.Parse(go.name.Substring("Challenger_".Length));
            ArenaData.Instance.DoArenaChallengeWithEnemy(challengers[index]);
        }
        else if (go.name == "BtnGet")
        {
            rennotia.Ladder_Integration_Info_Res.Ladder_Integration_Info reward =
                ArenaData.Instance.currentRankData[int.Parse(go.transform.parent.name.Substring("Reward_".Length))];
            NetSender.Instance.Ladder_Integration_Reward(reward.id, delegate(Packet p)
            {
                rennotia.Ladder_Integration_Reward_Res res = p.data as rennotia.Ladder_Integration_Reward_Res;
                if (res.errorCode == 10000)
                {
                    reward.isReward = true;
                    UpdateRewards();
                }
            });
        }
        else if (go.name == "BtnLineup")
        {
            // The defence lineup is laid out on this battle map, from the one the server keeps.
            ArenaData.Instance.GetPlayerArenaDefenderDeployFormation(() =>
            {
                BattleData.Instance.battleType = BattleData.EBattleType.Arena;
                BattleData.Instance.formationType = BattleData.EFormationType.ArenaFormation;
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Battle, false);
            });
        }
        else if (go.name == "BtnReturn")
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
