using UnityEngine;
using rennotia;

/// <summary>
/// One reward box of the wave-defense reward tab. A closed box is drawn with a click, which asks
/// the server for the box and then shows what it held.
/// </summary>
public class ItemRewardBox : MonoBehaviour
{
    /// <summary>
    /// Closed: still shut and can be drawn. NotOpen: already drawn, so it can not be opened again.
    /// </summary>
    public enum BoxStatus
    {
        Closed,
        NotOpen,
    }

    public GameObject closedBox;
    public GameObject openedBox;
    public GameObject particles;
    public BloodRewardItem reward;

    private GameObject mBoxObj;
    private CBlood_Box_Info mBoxData;
    private int mIndex;
    private BoxStatus mStatus;

    /// <summary>
    /// index is the 1-based box number sent with the draw request.
    /// </summary>
    public void InitBox(GameObject boxObj, CBlood_Box_Info boxData, int index, BoxStatus status)
    {
        mBoxObj = boxObj;
        mBoxData = boxData;
        mIndex = index;
        SetStatus(status);
    }

    void SetStatus(BoxStatus status)
    {
        mStatus = status;
        if (closedBox != null) closedBox.SetActive(status == BoxStatus.Closed);
        if (openedBox != null) openedBox.SetActive(status == BoxStatus.NotOpen);
        if (reward != null && status == BoxStatus.NotOpen)
        {
            reward.SetupView(mBoxData);
        }
        PlayParticles();
    }

    /// <summary>
    /// Sent by GUIDefendeRewards through UICamera.Notify; only a closed box shows its particles.
    /// </summary>
    void PlayParticles()
    {
        if (particles != null)
        {
            particles.SetActive(mStatus == BoxStatus.Closed);
        }
    }

    /// <summary>
    /// A click on a closed box draws it. The reply's box is shown, the box number is recorded as
    /// opened, and the free-draw count is refreshed.
    /// </summary>
    void OnClick()
    {
        if (mStatus != BoxStatus.Closed)
        {
            return;
        }
        NetSender.Instance.Copy_Blood_Reward(mIndex, delegate(Packet p)
        {
            Copy_Blood_Reward_Res res = p.data as Copy_Blood_Reward_Res;
            if (res.errorCode == 10000)
            {
                if (res.boxInfo != null)
                {
                    mBoxData = res.boxInfo;
                }
                BloodDefenderData.Instance.HaveRewardList.Add(mIndex);
                BloodDefenderData.Instance.openBoxTimes++;
                SetStatus(BoxStatus.NotOpen);
                ObserverManager.Instance.Notify(ObserverManager.EType.ShowBloodDefendReward);
            }
        });
    }
}
