using UnityEngine;
using rennotia;

/// <summary>
/// One help request of a guild member: avatar, name, level and how many helps it got. Other
/// members' requests carry a help button; a helped request hides itself.
/// </summary>
public class CorpsHelpItem : MonoBehaviour
{
    public UISprite spriteAvatar;
    public UILabel labelName;
    public UILabel labelLevel;
    public UILabel labelHelpNum;
    public GameObject btnHelp;

    /// <summary>
    /// Called after this request was helped and hidden, so the window can close the gap.
    /// </summary>
    public System.Action onReceiveHelpOther;

    private CorpsHelpData mData;

    public void SetupView(CorpsHelpData data)
    {
        mData = data;
        if (spriteAvatar != null) spriteAvatar.spriteName = data.avatar;
        if (labelName != null) labelName.text = data.name;
        if (labelLevel != null) labelLevel.text = "LV." + data.level;
        if (labelHelpNum != null) labelHelpNum.text = data.helpNum + "/" + data.helpLimit;
        if (btnHelp != null)
        {
            // The player can not help his own request.
            btnHelp.SetActive(!data.isOwn);
            UIEventListener.Get(btnHelp).onClick = OnClickHelp;
        }
    }

    void OnClickHelp(GameObject go)
    {
        NetSender.Instance.FactionHelpOther(mData.helpId, new NetManager.RevCallBackWithPacket((p) =>
        {
            Faction_Help_Other_Res backdata = p.data as Faction_Help_Other_Res;
            if (backdata.errorCode == 10000)
            {
                NetSender.Instance.Faction_Tips();
                OnHelped();
            }
        }));
    }

    /// <summary>
    /// Help-all helped every request but the player's own, so those hide themselves.
    /// </summary>
    public void OnHelpAllCallBack()
    {
        if (mData != null && !mData.isOwn)
        {
            OnHelped();
        }
    }

    void OnHelped()
    {
        gameObject.SetActive(false);
        if (onReceiveHelpOther != null)
        {
            onReceiveHelpOther();
        }
    }
}
