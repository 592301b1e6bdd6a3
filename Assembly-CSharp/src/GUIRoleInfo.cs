/*
 * Shows the player's role panel: name, avatar, level and experience, rank icon and level, spare
 * strategic points, and VIP level. Show fills the labels from PlayerData and the local rank table.
 * It registers refreshes for strategic and VIP data, which Hide removes again. OnClick dispatches
 * by button name. The rename path checks a weighted name length, asks the server for the cost,
 * confirms with the player, and only then sends the new name.
 */
using UnityEngine;

public class GUIRoleInfo : GUIWindow
{
	public UILabel labelName;
	public UISprite spAvatar;
	public UILabel lbRoleName;
	public UILabel lbLevel;
	public UILabel lbExp;
	public UITexture spRankDegree;
	public UILabel lbRankDegree;
	public UILabel lbRankExp;
	public UILabel lbStrategic;
    public Transform RootRank;
    public UIInput newName;

	public override void Show( object data = null )
	{
		base.Show( data );

        PlayerData PlrData = GameDataManager.Instance.playerData;

        labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000132, "军衔");
        spAvatar.spriteName = PlrData.playerRoleBase.avatar;
        lbRoleName.text = PlrData.playerRoleBase.name;
        lbLevel.text = PlrData.playerRoleDegree.generalDegree.ToString();
        // Example: generalExp 120 and nextLevelExp 300 show "120/300"; a next value of 0 or below
        // shows the max-level text.
        if (PlrData.playerRoleDegree.nextLevelExp > 0)
        {
            lbExp.text = PlrData.playerRoleDegree.generalExp + "/" + PlrData.playerRoleDegree.nextLevelExp;
        }
        else
        {
            lbExp.text = LocalConfigManager.Instance.GetScriptWordByID(80000133,"已满级");
        }

        // The rank row is looked up by camp and rank level. Its rankName holds a word ID as a
        // string, so int.Parse throws if that field is not numeric.
        rennotia.DicRank rankExcel = LocalConfigManager.Instance.GetDicRank(PlrData.playerRoleBase.campId,PlrData.playerRankData.playerRankDegree.rankLevel);

        spRankDegree.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("Rank/"+rankExcel.icon);
        // Index {1} puts the name first: with rankLevel 3 the label reads the name followed by
        // "（Lv3）".
        lbRankDegree.text = string.Format("{1}（Lv{0}）", rankExcel.rankLevel, LocalConfigManager.Instance.GetWordByID(int.Parse(rankExcel.rankName)));

        if (PlrData.playerRankData.playerRankDegree.nextLevelExp > 0)
        {
            lbRankExp.text = PlrData.playerRankData.playerRankDegree.rankExp + "/" + PlrData.playerRankData.playerRankDegree.nextLevelExp;
        }
        else 
        {
            lbRankExp.text = LocalConfigManager.Instance.GetScriptWordByID(80000133, "已满级");
        }

		// Cleared first; UpdateDate below fills it from the current data, and the StrategicData
		// registration refreshes it on later notifications.
		lbStrategic.text = string.Empty;

        ObserverManager.Instance.Register(ObserverManager.EType.StrategicData, UpdateDate);
        ObserverManager.Instance.Register(ObserverManager.EType.PlayerVipInfo, showVipInfo);
        GameDataManager.Instance.strategicData.UpdateDataFromServer();
        UpdateDate();
		// showVipInfo ignores its argument; 0 only satisfies the signature.
		showVipInfo(0);

        // While the strategic guide is active, the strategic button is bound to step 1 so the
        // guide can point at it.
        if(GuideManager2.instance.ableGuide)
        {
            GameObject obj = transform.FindChild("Rank/BtnStrtegic").gameObject;
            GuideManager2.instance.guideStepListForStra.setDicForGuideStepAndTrans(1, obj);
            GuideManager2.instance.guideStepListForStra.TryToShowThisStep(GuideStepForStrategic.StepEnum.ShowStraTegicTalk);
        }
	}

	public override void Hide()
	{
        ObserverManager.Instance.UnRegister(ObserverManager.EType.StrategicData, UpdateDate);
        ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerVipInfo, showVipInfo);
		base.Hide();
	}

    /// <summary>
    /// The LingQu marker under the strategic button is active only when there are extra points
    /// above 0.
    /// </summary>
    public override void UpdateDate(params object[] args)
    {
        int extra = StrategicData.Instance.GetExtraPoint();
        lbStrategic.text = extra.ToString();
        UIUtil.ActiveChildInSafe(RootRank, "BtnStrtegic/LingQu", extra > 0);
        base.UpdateDate(args);
    }

    protected override void OnClick(GameObject go)
    {
        if ("BtnChangeAvatar".Equals(go.name))
        {
            GUIManager.Instance.ShowWindowAsync<GUIChangeAvatar>(null, null);
        }
		else if("BtnStrtegic".Equals(go.name))
		{
            if (GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.guideStepListForStra.TryEndThisGuideList();
            }

            GUIManager.Instance.ShowWindowAsync<GUIStrategic>(null,delegate(GUIStrategic gui)
            {
                gui.RootGUI = this;
            });
		}
        else if ("VIP".Equals(go.name))
        {
            // The VIP window opens only when VIP data exists; the click is reported either way.
            if (GameDataManager.Instance.vipData.playerVipData != null)
            {
                GUIManager.Instance.ShowWindowAsync<GUIVipInfo>(null, null);
            }
            else
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001004, "请先充值成为VIP！"), UIUtil.Color32Define.Green);
            }

            TalkingDataUtil.Instance.specialBtnClick(LocalConfigManager.Instance.GetScriptWordByID(80001005, "VIP按钮"));
        }
        else if ("BtnChangeName".Equals(go.name))
        {
            // This tests the raw value, so a name of only spaces passes here and is caught after
            // Trim below.
            if( newName.value == string.Empty)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000644, "新名字不可为空！"), UIUtil.Color32Define.Green);
                return;
            }

            // Weights the name: a 3-byte UTF-8 character such as a CJK ideograph adds 2 extra
            // bytes and counts as one wide character of weight 2, and ASCII counts 1. Example:
            // "ab中文" gives 4 chars and 8 bytes, so 2 wide plus 2 narrow, weight 6.
            string strName = newName.value.Trim();
            int charLength = strName.Length;
            int byteLength = System.Text.Encoding.UTF8.GetByteCount(strName);
            int chineseLength = (byteLength - charLength) / 2;
            int charNum = charLength - chineseLength;

            if( chineseLength*2+charNum <= 0)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000644, "新名字不可为空！"), UIUtil.Color32Define.Green);
                return;
            }

                // Limit of 16: eight wide characters pass (16), nine are refused (18).
                if (chineseLength * 2 + charNum > 16)
            {
                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000646, "姓名长度不能超过16位字符！"), UIUtil.Color32Define.Green);
                return;
            }

            // The first request only fetches the cost. On errorCode 10000 the player confirms,
            // then a second request sends the trimmed name. On success it records the diamond
            // spend as a negative amount, updates the stored and shown name, and notifies
            // RoleDataChange. Other error codes show nothing here.
            NetSender.Instance.Player_Change_Name_Info(delegate(Packet p) 
            {
                rennotia.Player_Change_Name_Info_Res res = p.data as rennotia.Player_Change_Name_Info_Res;
                if( res.errorCode == 10000)
                {
                    string MSG = LocalConfigManager.Instance.GetScriptWordByID(80000647, "首次免费改名，请确认是否更改名字？");
                    // A cost above 0 swaps the free-rename prompt for one that names the diamond
                    // price.
                    if (res.costDiamond > 0)
                    {
                        MSG = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000648, "是否花费{0}钻石更改名字？"), res.costDiamond);
                    }

                    GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000054, "提示"), MSG, delegate() 
                    {
                        NetSender.Instance.Player_Change_Name(strName, delegate(Packet pd) 
                        {
                            rennotia.Player_Change_Name_Res resd = pd.data as rennotia.Player_Change_Name_Res;
                            if (resd.errorCode == 10000)
                            {
                                if (res.costDiamond > 0)
                                {
                                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -1 * res.costDiamond, "ChangeName");
                                }
                                GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000649, "姓名更改成功！"), UIUtil.Color32Define.Green);
                                GameDataManager.Instance.playerData.playerRoleBase.name = strName;
                                lbRoleName.text = GameDataManager.Instance.playerData.playerRoleBase.name;

                                ObserverManager.Instance.Notify(ObserverManager.EType.RoleDataChange);
                            }
                        });
                    }
                    , null, res.costDiamond, null, GUIConfirm.moneyType.Diamond);
                }
            });
        }
        // The early returns above skip this base call.
        base.OnClick(go);
    }

    /// <summary>
    /// The VIP node is set active on each call; with no VIP info the level sprite falls back to
    /// "vip0".
    /// </summary>
    void showVipInfo(object o)
    {
        rennotia.DicVipInfo VipExcel = GameDataManager.Instance.vipData.GetVIPInfo();

        UIUtil.ActiveChildInSafe(this.transform, "VIP", true);

        if (VipExcel != null)
        {
            UIUtil.SetChildSpriteInSafe(this.transform, "VIP/vipLV","vip"+VipExcel.vipDegree);
        }
        else
        {
            UIUtil.SetChildSpriteInSafe(this.transform, "VIP/vipLV", "vip0");
        }
    }
}
