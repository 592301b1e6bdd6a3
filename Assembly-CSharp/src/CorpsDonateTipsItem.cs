using System.Collections.Generic;
using UnityEngine;
using MiniJSON;
using rennotia;

/// <summary>
/// One donation grade row of GUICorpsDonateTips: the grade, the contribution it needs and its
/// rewards.
/// </summary>
public class CorpsDonateTipsItem : MonoBehaviour
{
    public UILabel gradeLabel;
    public UILabel valueLabel;
    public UILabel rewardLabel;

    public DicFactionDonateGrade mGrade;

    /// <summary>
    /// The reward is a JSON list of [itemId, amount] entries, listed as "name xamount".
    /// </summary>
    public void initeStatus(DicFactionDonateGrade grade)
    {
        mGrade = grade;
        gradeLabel.text = grade.grade + string.Empty;
        valueLabel.text = grade.value + string.Empty;

        string rewards = string.Empty;
        if (!string.IsNullOrEmpty(grade.reward))
        {
            List<object> rewardData = Json.Deserialize(grade.reward) as List<object>;
            for (int i = 0; i < rewardData.Count; i++)
            {
                List<object> reward = rewardData[i] as List<object>;
                DicItem itemData = LocalConfigManager.Instance.GetDicItem(System.Convert.ToInt32(reward[0]));
                rewards += LocalConfigManager.Instance.GetWordByID(itemData.itemIndex) + " x" + System.Convert.ToInt32(reward[1]) + " ";
            }
        }
        rewardLabel.text = rewards;
    }
}
