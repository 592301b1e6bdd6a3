using UnityEngine;

/// <summary>
/// One recycled chat line of GUIChat: avatar, camp, VIP badge, sender, time and message. A click
/// on another player's avatar opens the player menu.
/// </summary>
public class ItemChatInfo : MonoBehaviour
{
    UISprite Sprite_avatar;
    UISprite Sprite_camp;
    UILabel Label_name;
    UILabel Label_time;
    UILabel Label_msg;

    GUIChat root;
    SocialData.ChatInfo mInfo;

    /// <summary>
    /// Initialize must run before Init, because Init writes to the widgets found here.
    /// </summary>
    public void Initialize(GUIChat gui)
    {
        root = gui;
        Transform tsfm = transform;

        Sprite_avatar = tsfm.Find("Sprite_avatar").GetComponent<UISprite>();
        Sprite_camp = tsfm.Find("Sprite_camp").GetComponent<UISprite>();
        Label_name = tsfm.Find("Label_name").GetComponent<UILabel>();
        Label_time = tsfm.Find("Label_time").GetComponent<UILabel>();
        Label_msg = tsfm.Find("Label_msg").GetComponent<UILabel>();

        UIEventListener.Get(Sprite_avatar.gameObject).onClick = Onclick;
    }

    public void Init(SocialData.ChatInfo info)
    {
        mInfo = info;
        Sprite_avatar.spriteName = info.avatar;
        // The camp icon name is the fixed prefix followed by campId.
        Sprite_camp.spriteName = "Icon_zhenying0" + info.campId;
        Label_name.text = info.roleName;
        Label_time.text = info.chatTime;
        Label_msg.text = info.message;

        UIUtil.SetChildSpriteInSafe(transform, "icon_VIP", VipData.GetVIPspriteName(info.vipLevel));
    }

    private void Onclick(GameObject g)
    {
        // The player's own lines open no menu.
        if (mInfo == null || mInfo.IsMine)
        {
            return;
        }
        GUIRightClickMenu.Menudata menudata = new GUIRightClickMenu.Menudata();
        menudata.clickPos = g.transform.position;
        menudata.roleName = mInfo.roleName;
        menudata.roleId = mInfo.roleId;
        GUIManager.Instance.ShowWindowAsync<GUIRightClickMenu>(menudata);
    }
}
