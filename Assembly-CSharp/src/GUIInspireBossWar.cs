/*
 * Lets the player buy a boss-war attack bonus with one of two currencies. When a purchase request
 * is answered with error code 10000, the spend is logged and success or failure is reported. On
 * success, getAddtionData re-reads the current bonus from the server, stores it in BossWarData and
 * redraws the label through setContent. While the window is shown, role data changes refresh the
 * wealth items under the top-right anchor.
 */
using rennotia;

public class GUIInspireBossWar : GUIWindow
{
	public UnityEngine.GameObject AnchorTopRight;

    public UILabel contentLabel;


	/** mono methods */
	public override void Awake()
	{
		base.Awake();
    }

	public override void Show(object data)
	{
		base.Show(data);
		OnRoleDataChange();
		// Registered on each Show and removed in Hide, so the two calls should stay paired.
		ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
        contentLabel.text = string.Empty;
        getAddtionData();
	}

	void OnRoleDataChange(params object[] data)
	{
		PlayerWealthResourceItem[] items = AnchorTopRight.GetComponentsInChildren<PlayerWealthResourceItem>();
		foreach (PlayerWealthResourceItem item in items)
			item.UpdateSelf();
	}

	protected override void OnClick(UnityEngine.GameObject go)
	{
		string gname = go.name;
        if (gname.Equals("BtnCostGold"))
        {
            NetSender.Instance.Boss_Inspire(Boss_Inspire_Req.Type.USE_GOLD, delegate(Packet p) {
                Boss_Inspire_Res res = p.data as Boss_Inspire_Res;
                if (res.errorCode == 10000)
                {
                    // The resource counts passed here are fixed per button: -1000 in the first
                    // slot for the gold button, and -10 in the fifth slot for the diamond button.
                    ThirdSDKManager.Instance.DoCountPlayerResource(-1000, 0, 0, 0, 0,"InspireBosswar"); //统计行为
                    IsInspireSuccess(res.isSuccess);
                }
            });
        }
        else if (gname.Equals("BtnCostDiamond"))
        {
            NetSender.Instance.Boss_Inspire(Boss_Inspire_Req.Type.USE_DIAMOND, delegate(Packet p) {
                Boss_Inspire_Res res = p.data as Boss_Inspire_Res;
                if (res.errorCode == 10000)
                {
                    ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -10, "InspireBosswar"); //统计行为
                    IsInspireSuccess(res.isSuccess);
                }
            });
        }
        else if (gname == "BtnCancel")
        {
            Hide();
        }
        else
        {
            base.OnClick(go);
        }
    }

    void IsInspireSuccess(bool isSuccess)
    {
        if (isSuccess)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001171, "鼓舞成功"), global::UIUtil.Color32Define.Green);
            getAddtionData();
        }
        else
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001172, "鼓舞失败"), global::UIUtil.Color32Define.Green);
    }

    void setContent()
    {
        string content = string.Empty;
        // The bonus is capped at 1 and then uses the full-bonus text. The value is shown as a
        // percentage, so 0.35 displays as 35 and the cap as 100.
        if (BossWarData.Instance.currentAddtion >= 1)
        {
            BossWarData.Instance.currentAddtion = 1;
            content = LocalConfigManager.Instance.GetScriptWordByID(80001173, "鼓舞效果：部队攻击力+{0}%（满）");
        } 
        else
            content = LocalConfigManager.Instance.GetScriptWordByID(80001174, "鼓舞效果：部队攻击力+{0}%");
        
        contentLabel.text = string.Format(content, BossWarData.Instance.currentAddtion * 100);
    }

    //获取鼓舞数据
    void getAddtionData()
    {
        // The radar overlay is hidden as soon as any response arrives, whatever its error code.
        GUIRadar.Instance.Show(null);
        NetSender.Instance.Boss_View_Info(delegate(Packet p) {
            GUIRadar.Instance.Hide();
            Boss_View_Info_Res res = p.data as Boss_View_Info_Res;
            if (res.errorCode == 10000)
            {
                BossWarData.Instance.currentAddtion = res.addtion;
                setContent();
                // Other views listening for RefreshBossWarViewInfo are told the bonus changed.
                ObserverManager.Instance.Notify(ObserverManager.EType.RefreshBossWarViewInfo);
            }
        });
    }

	public override void Hide()
	{
		ObserverManager.Instance.UnRegister(ObserverManager.EType.RoleDataChange, OnRoleDataChange);
		base.Hide();
	}

}
