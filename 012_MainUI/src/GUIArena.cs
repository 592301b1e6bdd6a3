using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The arena (ladder) window: the player's rank and the challengers the server offers; choosing
/// one starts the ladder battle through ArenaData.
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
                ArenaData.Instance.currentLadInfo = res;
                UpdateUI(res);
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
        challengers.Clear();
        if (grid != null)
        {
            HelpUtil.ClearChild(grid.transform);
        }
        for (int i = 0; i < res.enemy.Count; i++)
        {
            LadderChallenger challenger = new LadderChallenger(i, res.enemy[i]);
            challengers.Add(challenger);
            if (grid != null && itemPrefab != null)
            {
                GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
                go.name = "Challenger_" + i;
                go.SetActive(true);
                UIUtil.SetChildTextInSafe(go.transform, "Label_Name", res.enemy[i].roleName);
                UIEventListener.Get(go).onClick = OnClickChallenger;
            }
        }
        if (labelRank != null)
        {
            labelRank.text = res.rankNum.ToString();
        }
        if (grid != null)
        {
            grid.Reposition();
        }
    }

    private void OnClickChallenger(GameObject go)
    {
        int index = int.Parse(go.name.Substring("Challenger_".Length));
        ArenaData.Instance.DoArenaChallengeWithEnemy(challengers[index]);
    }
}
