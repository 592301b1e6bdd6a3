/*
 * Shows a panel that edits the player's own corps, either its name or its icon, and sends the
 * change to the server after a diamond check and a confirm dialog. A caller opens it with
 * IniteData, which shows only the matching container, prefills it from CorpsData and rebinds the
 * alter button to AlterName or AlterIcon. Both change paths copy the current faction limits, type
 * and bulletin into the modify request. On success they refresh member info, then show a success
 * tip and close the panel. The busy radar is shown while each server call is pending.
 */
using UnityEngine;
using rennotia;

public class CorpsModifyPanel : MonoBehaviour {
    
    /// <summary>
    /// Selects which container IniteData shows and which method the alter button calls.
    /// </summary>
    public enum ModifyType
    {
        Name,
        Icon,
    }

    public GameObject NameContainer;
    public GameObject IconContainer;
    public UIInput corpsName;
    public Transform selectIcon;
    public UIEventListener closeBtn;
    public UIEventListener AlterBtn;

    void Start()
    {
        // Closing only hides the GameObject, so fields and bindings stay until the next IniteData
        // call.
        closeBtn.onClick = (go) =>
        {
            setPanelVisible(false);
        };
    }

    public void IniteData(ModifyType ctype)
    {
        setPanelVisible(true);
        // For Name or Icon, one container is active and the other hidden.
        NameContainer.SetActive(ctype == ModifyType.Name); 
        IconContainer.SetActive(ctype == ModifyType.Icon);
        if(ctype == ModifyType.Name)
        {
            corpsName.value = CorpsData.Instance.playerCorpsData.faction.factionBase.factionName;
        }
        else
        {
            // The selector is loaded with the full icon list and the current icon id, so its
            // currentIndex later indexes CorpsIconList.
            selectIcon.GetComponent<SelectComponent>().initeIconStatus(CorpsData.Instance.CorpsIconList, CorpsData.Instance.playerCorpsData.faction.factionBase.factionIconId, SelectComponent.CpmboboxType.iconLimt);
        }

        // The handler is replaced on each call, so the button follows the ctype of the latest
        // IniteData.
        AlterBtn.onClick = (go) =>
        {
            if(ctype == ModifyType.Name)
            {
                AlterName();
            }
            else
            {
                AlterIcon();
            }
        };
    }

    void AlterIcon()
    {
        // currentIndex must be a valid index into CorpsIconList; the same position supplies both
        // the cost and the icon id.
        int iconIndex = selectIcon.GetComponent<SelectComponent>().currentIndex;
        DicFactionIcon iconItem = CorpsData.Instance.CorpsIconList[iconIndex];
        // An icon already in HaveBuyCorpsIconList costs 0, else iconCost; e.g. an unbought icon
        // with iconCost 200 needs 200, while a bought one needs 0 and passes the check below for
        // any balance.
        int needDiamond = CorpsData.Instance.HaveBuyCorpsIconList.Contains(CorpsData.Instance.CorpsIconList[iconIndex].factionIconID) ? 0 : iconItem.iconCost;

        // When short, shows the tip and opens the diamond purchase panel instead of the confirm
        // dialog.
        if (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) < needDiamond)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001112, "钻石不足！"), UIUtil.Color32Define.Green);
            PlayerData.Instance.ShowBuyDiamondPanel();
            return;
        }

        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000486, "您确定花费{0}钻石修改军团徽章吗？"), needDiamond), () =>
        {
            GUIRadar.Instance.Show();
            Faction faction = CorpsData.Instance.GetPlayerFaction();
            // The request carries the current combat limit, camp limit, type and bulletin copied
            // from the player's faction alongside the new icon id.
            Faction_Modify_Req.Faction_Base fbase = new Faction_Modify_Req.Faction_Base();
            fbase.cambatLimit = faction.factionBase.cambatLimit;
            fbase.campIDLimit = faction.factionBase.campIDLimit;
            fbase.factionType = faction.factionBase.factionType;
            fbase.factionBulletin = faction.factionBulletin.factionBulletin;
            // The name argument is string.Empty on this path; the chosen icon id is the second
            // argument.
            NetSender.Instance.faction_modify(string.Empty, iconItem.factionIconID, fbase, null, (p) =>
            {
                Faction_Modify_Res mres = p.data as Faction_Modify_Res;
                GUIRadar.Instance.Hide();
                // Only errorCode 10000 continues; any other code just hides the radar and leaves
                // the panel open.
                if (mres.errorCode == 10000)
                {
                    if (needDiamond > 0)
                    {
                        // Analytics gets the spend as a negative amount, and free icons report
                        // nothing.
                        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * needDiamond, "AlterFactionIcon");
                    }
                    GUIRadar.Instance.Show();
                    // Member info is refetched before closing; SetCorpsIconPrice runs inside that
                    // callback, after the refresh.
                    NetSender.Instance.faction_member_info((pds) =>
                    {
                        CorpsData.Instance.SetCorpsIconPrice();
                        GUIRadar.Instance.Hide();
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000487, "修改军团徽章成功！"), UIUtil.Color32Define.Green);
                        setPanelVisible(false);
                    });
                }
            });
        },null, needDiamond, null, GUIConfirm.moneyType.Diamond);         
    }

    void AlterName()
    {
        // Renaming has a fixed price of 500 diamonds, checked before any input validation.
        if (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) < 500)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001112, "钻石不足！"), UIUtil.Color32Define.Green);
            PlayerData.Instance.ShowBuyDiamondPanel();
            return;
        }

        // The length check weights multi-byte characters: each character taking three UTF-8 bytes
        // adds two extra bytes, so (bytes - chars) / 2 counts them and each counts double. For
        // "ab" plus two CJK characters: 4 chars, 8 bytes, chinese_length 2, en_length 2, weight
        // 2*2+2 = 6.
        string factionName = corpsName.value.Trim();
        int fname_length = factionName.Length;
        int fname_byteLength = System.Text.Encoding.UTF8.GetByteCount(factionName);

        int chinese_length = (fname_byteLength - fname_length) / 2;
        int en_length = fname_length - chinese_length;
        // A name that is empty after Trim weighs 0 and is rejected here.
        if (chinese_length * 2 + en_length <= 0)//军团名称过短
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000462, "公会名不可为空！"), UIUtil.Color32Define.Green);
            return;
        }
        // A weight above 16 is rejected, so 16 single-byte or 8 three-byte characters is the
        // maximum.
        if (chinese_length * 2 + en_length > 16)//军团名称过长
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000463, "公会名长度不能超过16位字符！"), UIUtil.Color32Define.Green);
            return;
        }

        GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000490, "您确定花费{0}钻石修改军团名称吗？"), 500), () =>
        {
            GUIRadar.Instance.Show();
            Faction faction = CorpsData.Instance.GetPlayerFaction();
            Faction_Modify_Req.Faction_Base fbase = new Faction_Modify_Req.Faction_Base();
            fbase.cambatLimit = faction.factionBase.cambatLimit;
            fbase.campIDLimit = faction.factionBase.campIDLimit;
            fbase.factionType = faction.factionBase.factionType;
            fbase.factionBulletin = faction.factionBulletin.factionBulletin;
            // This path sends -1 as the icon id together with the text of corpsName.
            NetSender.Instance.faction_modify(corpsName.value, -1, fbase, null, (p) =>
            {
                Faction_Modify_Res mres = p.data as Faction_Modify_Res;
                GUIRadar.Instance.Hide();
                if (mres.errorCode == 10000)
                {
                    // Analytics records the fixed 500-diamond spend only after a successful reply.
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -500, "AlterFactionName");
                    GUIRadar.Instance.Show();
                    NetSender.Instance.faction_member_info((pds) =>
                    {
                        GUIRadar.Instance.Hide();
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000491, "修改军团名称成功！"), UIUtil.Color32Define.Green);
                        setPanelVisible(false);
                    });
                }
            });
        }, null, 500, null, GUIConfirm.moneyType.Diamond);
    }

    /// <summary>
    /// Only toggles the GameObject; IniteData calls it first so the panel is active before its
    /// containers are set.
    /// </summary>
    public void setPanelVisible(bool ishow)
    {
        this.gameObject.SetActive(ishow);
    }
}
