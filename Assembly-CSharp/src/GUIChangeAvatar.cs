/*
 * A window for picking the player avatar from four textures whose names are built from the
 * player's camp id. Show calls Init, which loads a texture into each of the first four children of
 * tranAvatarRoot, wires their clicks to OnClick and places the selector over the current avatar.
 * Clicking a child named PrefabAvatar records its texture name as newAvatar. The OK button sends
 * newAvatar to the server. On error code 10000 the avatar is stored locally, RoleDataChange is
 * raised, the role info window opens and this window hides.
 */
using UnityEngine;
using System;
using ObscuredString = CodeStage.AntiCheat.ObscuredTypes.ObscuredString;
using rennotia;
using ObscuredInt = CodeStage.AntiCheat.ObscuredTypes.ObscuredInt;

public class GUIChangeAvatar : GUIWindow
{
    public Transform prefabSelector;
    public UIButton buttonOK;
    public Transform tranAvatarRoot;
    string newAvatar = string.Empty;

    public override void Show(object data = null)
    {
        base.Show(data);

        Init();
    }
    public override void Hide()
    {
        base.Hide();
    }
    void Init()
    {
        prefabSelector.gameObject.SetActive(false);
        string head_spriteName = GetAvatarSpriteName((int)PlayerData.Instance.playerRoleBase.campId);
        string oldAvatar = PlayerData.Instance.playerRoleBase.avatar;
        // tranAvatarRoot needs at least four children. The names run from the prefix plus 1 to the
        // prefix plus 4 and are loaded from under Role/.
        for (int i = 0; i < 4; i++)
        {
            GameObject ego = tranAvatarRoot.GetChild(i).gameObject;
            string str = head_spriteName + (i + 1);
            UITexture prefaUITexture = CreateAvatar2Grid(ego, str);

            // If the current avatar matches none of the four names, the selector stays hidden and
            // newAvatar keeps whatever value it already had.
            if (str == oldAvatar)
            {
                prefabSelector.gameObject.SetActive(true);
                prefabSelector.localPosition = ego.transform.localPosition;
                prefabSelector.localScale = ego.transform.localScale;
                newAvatar = oldAvatar;
            }
        }
    }

    public override void UpdateDate(params object[] args)
    {
        base.UpdateDate(args);
    }

    protected override void OnClick(GameObject go)
    {
        if (buttonOK.name.Equals(go.name))
        {
            // Stops the request when nothing has been picked.
            if (string.IsNullOrEmpty(newAvatar))
            {
                string str = LocalConfigManager.Instance.GetScriptWordByID(80001131, "头像不可为空！");
                GUITips.ShowMessage(str, UIUtil.Color32Define.Green);
                return;
            }
            NetSender.Instance.RequestAvatarChange(newAvatar, (Packet p) =>
            {
                var data = (rennotia.Avatar_Change_Res)p.data;
                if (data.errorCode == 10000)
                {
                    PlayerData.Instance.playerRoleBase.avatar = newAvatar;
                    PlayerData.Instance.playerRoleBase.avatar = newAvatar;
                    ObserverManager.Instance.Notify(ObserverManager.EType.RoleDataChange);

                    GUIManager.Instance.ShowWindowAsync<GUIRoleInfo>();
                    
                    Hide();
                }
            });
        }
        else if ("PrefabAvatar".Equals(go.name))
        {
            UITexture txt = go.GetComponent<UITexture>();
            // The loaded texture's name becomes the avatar id that OK sends.
            newAvatar = txt.mainTexture.name;
            prefabSelector.gameObject.SetActive(true);
            prefabSelector.localPosition = go.transform.localPosition;
        }

        base.OnClick(go);
    }
    private UITexture CreateAvatar2Grid(GameObject go, string spriteName)
    {
        UITexture uiTexture = go.GetComponent<UITexture>();
        uiTexture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Role/" + spriteName);
        UIEventListener listener = UIEventListener.Get(go);
        listener.onClick = OnClick;
        return uiTexture;
    }

    private string GetAvatarSpriteName(int campid)
    {
        string camp = "B_A_";
        string name = "touxiang0";
        // Camp 1 and any unknown id both give B_A_. For example, camp 2 gives B_D_touxiang0, so
        // Init loads B_D_touxiang01 to B_D_touxiang04.
        if (campid == 1)
            camp = "B_A_";
        else if (campid == 2)
            camp = "B_D_";
        else if (campid == 3)
            camp = "B_C_";
        return camp + name;
    }
}
