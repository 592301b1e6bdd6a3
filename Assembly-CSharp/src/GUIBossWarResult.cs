using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The end-of-battle window of the boss war: the damage that the player's attacks on the boss
/// came to (BossWarData's count, and the server's total), and the rewards that the battle's end
/// answer holds ([itemId, count] pairs); its button returns to the boss war.
/// </summary>
public class GUIBossWarResult : GUIWindow
{
    public UILabel labelDamage;
    public UILabel labelCountDamage;
    public Transform rewardContainer;

    public override void Show(object data = null)
    {
        base.Show(data);
        labelDamage.text = BossWarData.Instance.currentDamage.ToString();
        labelCountDamage.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000689, "累计伤害：{0}"), BossWarData.Instance.CountDamage);
        for (int i = 0; i < rewardContainer.childCount; i++)
        {
            rewardContainer.GetChild(i).gameObject.SetActive(false);
        }
        rennotia.Boss_Battle_End_Res res = BattleData.Instance.BossWarDataResult;
        if (res == null || string.IsNullOrEmpty(res.reward))
        {
            return;
        }
        List<object> rewards = MiniJSON.Json.Deserialize(res.reward) as List<object>;
        for (int i = 0; i < rewards.Count && i < rewardContainer.childCount; i++)
        {
            List<object> reward = rewards[i] as List<object>;
            rennotia.DicItem item = LocalConfigManager.Instance.GetDicItem(System.Convert.ToInt32(reward[0]));
            Transform slot = rewardContainer.FindChild("reward" + (i + 1));
            slot.gameObject.SetActive(true);
            UIAtlasData.Instance.AssemBleAtlas(slot.FindChild("Sprite").GetComponent<UISprite>(), item.icon);
            slot.FindChild("label_content").GetComponent<UILabel>().text = System.Convert.ToInt32(reward[1]).ToString();
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name == "BtnBack" || go.name == "CloseBtn" || go.name == "BtnOK")
        {
            Hide();
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.BossWar);
        }
        else
        {
            base.OnClick(go);
        }
    }
}
