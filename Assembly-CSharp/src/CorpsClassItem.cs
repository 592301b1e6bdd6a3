using UnityEngine;

/// <summary>
/// One guild job of the job management page: its number and name.
/// </summary>
public class CorpsClassItem : MonoBehaviour
{
    public UILabel jobLabel;
    public UILabel nameLabel;

    /// <summary>
    /// 1 guild leader, 2 vice leader, 3 commander, 4 officer, 5 member.
    /// </summary>
    public int job;

    public void Initedata(int job)
    {
        this.job = job;
        if (jobLabel != null) jobLabel.text = job + string.Empty;
        nameLabel.text = CorpsData.Instance.corpsJobNameList[job - 1];
    }
}
