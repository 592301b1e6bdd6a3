/*
 * Shows a two-button confirm dialog with an optional cost row, and reports the player's choice
 * through stored callbacks. Confirm and ConfirmVIP open the window through GUIManager. Refresh or
 * RefreshVIP then fill the labels and callbacks and move the OK button by whether a cost shows.
 * RefreshVIP either shows the cost as free or turns seconds into diamonds and hands off to
 * Refresh. The timer methods make Update step down once a second, re-pricing the dialog or closing
 * it at zero. While the new-player guide is active, some cost dialogs are shown free, Cancel does
 * nothing and base click handling is skipped.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// 确认弹窗（两个按钮）.
/// </summary>
public class GUIConfirm : GUIWindow
{
	public UILabel lbTitle;
	public UILabel lbContent;
	public GameObject goDiamond;
	public UILabel lbDiamond;
	public Transform tBtnOK;
	public UILabel lbOK;

	/// <summary>
	/// OK button positions; with the cost row shown, the button sits 25 units lower.
	/// </summary>
	protected Vector3 btnOKWithDiamond = new Vector3(0, -140f, 0f);
	protected Vector3 btnOKWithoutDiamond = new Vector3(0, -115f, 0f);
	private System.Action mOnOK;
	private System.Action mOnCancel;
    /// <summary>
    /// isdiamond is true only for a cost shown in diamonds and not made free; together with a
    /// positive currDiamond it lets OK report a purchase.
    /// </summary>
    bool isdiamond = true;
	int currDiamond = 0;
    public UIAtlas battle;
    public UIAtlas common2;
    /// <summary>
    /// Picks whether Update re-prices through RefreshVIP or through Refresh.
    /// </summary>
    bool isCheckVIP = false;
    /// <summary>
    /// The icon's first atlas and sprite, saved once so each cost popup can restore them.
    /// </summary>
    private bool iconDefaultSaved = false;
    private UIAtlas iconDefaultAtlas;
    private string iconDefaultSprite;


	/// <summary>
	/// Confirm the specified title, content, onOK, onCancel and diamond.
	/// </summary>
	/// <param name="title">Title.</param>
	/// <param name="content">Content.</param>
	/// <param name="onOK">On ok.</param>
	/// <param name="onCancel">On cancel.</param>
	/// <param name="diamond">Diamond value for indicating is remove Diamond box.</param>
	/// <param name="btnOKText">BTN OK text, is null if use default.</param>
	public static void Confirm(string title, string content, System.Action onOK = null, System.Action onCancel = null, int diamond = 0, string btnOKText = null,moneyType mtype = moneyType.None)
	{
		GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, (gui) =>{
			gui.Refresh(title, content, onOK, onCancel, diamond, btnOKText,mtype);
		});
	}

	public static void ConfirmVIP(string title, string content,  System.Action onOK = null,  System.Action onCancel = null, int costSeconds = 0, string btnOKText = null, moneyType mtype = moneyType.None )
	{
		GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, (gui) =>{
			gui.RefreshVIP(title, content, onOK, onCancel, costSeconds, btnOKText,mtype);
		});
	}
	/// <summary>
	/// Fills the dialog for a cost of diamond in currency mtype, replacing the stored callbacks
	/// even with null. Example: diamond 200 with Gold shows 200 beside the gold sprite and clears
	/// isdiamond, so OK reports no purchase; diamond 0 hides the row.
	/// </summary>
	public void Refresh(string title, string content, System.Action onOK = null, System.Action onCancel = null, int diamond = 0, string btnOKText = null,moneyType mtype = moneyType.None)
	{
		this.Show();
		lbTitle.text = title;
		lbContent.text = content;
		mOnOK = onOK;
		mOnCancel = onCancel;
		if(diamond > 0)
		{
			lbDiamond.text = diamond.ToString();
			goDiamond.SetActive(true);
			currDiamond = diamond;
            isdiamond = true;
            UISprite icon = goDiamond.transform.FindChild("Icon").GetComponent<UISprite>();
            if (!iconDefaultSaved)
            {
                iconDefaultAtlas = icon.atlas;
                iconDefaultSprite = icon.spriteName;
                iconDefaultSaved = true;
            }
            icon.atlas = iconDefaultAtlas;
            icon.spriteName = iconDefaultSprite;
            // None keeps the default icon with isdiamond still true, so it counts as diamonds;
            // Honor and Token also switch to the common2 and battle atlases.
            switch (mtype)
            {
                case moneyType.Gold:
                     isdiamond = false;
                    // Each cost popup first sets back the icon the window had before its first
                    // cost popup; the other currencies then overwrite it.
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "金币 大";
                    break;
                case moneyType.OIL:
                    isdiamond = false;
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "石油 大";
                    break;
                case moneyType.STONE:
                    isdiamond = false;
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "石块 大";
                    break;
                case moneyType.IRON:
                    isdiamond = false;
                   goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "钢材 大";
                    break;
                case moneyType.Diamond:
                    currDiamond = diamond;
                    isdiamond = true;
                    break;
                case moneyType.Honor:
                    isdiamond = false;

                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().atlas = common2;
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "荣誉 大";
                    break;
                case moneyType.Token:
                    isdiamond = false;
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().atlas = battle;
                    goDiamond.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = "PVP旗子1";
                    break;
                default:
                    break;
            
            }
			tBtnOK.localPosition = btnOKWithDiamond;
		}
		else
		{
			goDiamond.SetActive(false);
			tBtnOK.localPosition = btnOKWithoutDiamond;
		}
		// BtnOK text
		if(btnOKText == null) lbOK.text = LocalConfigManager.Instance.GetScriptWordByID(80000074, "确定");
		else lbOK.text = btnOKText;

        //初始引导
        if (GuideManager.Instance.ableGuide && diamond > 0) {
            if (
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickSpeed)
                ||
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow)
                ||
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickSpeed)
                ||
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickUpgradeSpeed)
                ||
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow)
                ||
                GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow)
                ) { //将content 中的时间替换成  0
                // Matches a bracket plus one digit, else a single digit; Replace swaps every copy
                // of that text, so "]5 min" becomes "] 0  min".
                Regex reg = new Regex(@"]\d");
                Match mat = reg.Match(content);
                if (mat.Success) {
                    content = content.Replace(mat.Value, "] 0 ");
                } else {
                    reg = new Regex(@"\d");
                    mat = reg.Match(content);
                    if (mat.Success) {
                        content = content.Replace(mat.Value, " 0 ");
                    }
                }

                isdiamond = false;
                goDiamond.SetActive(true);
                lbContent.text = content;
                lbDiamond.text = LocalConfigManager.Instance.GetScriptWordByID(80000501, "免费");

            }
        }
    
    
    
    
    }

	/// <summary>
	/// Prices a speed-up of costSeconds. When the VIP check lets that time go free, it shows the
	/// content with its number set to 0 and the free label; otherwise GetConsumeDiamond turns the
	/// seconds into diamonds for Refresh.
	/// </summary>
	public void RefreshVIP(string title, string content, System.Action onOK = null, System.Action onCancel = null, int costSeconds = 0, string btnOKText = null,moneyType mtype = moneyType.None)
	{
		this.Show ();

		bool isvipCan = false;
		if (GameDataManager.Instance.vipData.IsVIPFreeAccrate (VipData.VIPAccrateType.All, costSeconds)) {
			isvipCan = true;
		}


		// Null callbacks leave the stored ones in place.
		if(onOK != null)
		{
			mOnOK = onOK;
		}
		if(onCancel != null)
		{
			mOnCancel = onCancel;
		}

		if (isvipCan) {
			
			lbTitle.text = title;
			lbContent.text = content;
			tBtnOK.localPosition = btnOKWithDiamond;
			// BtnOK text
			if (btnOKText == null)
				lbOK.text = LocalConfigManager.Instance.GetScriptWordByID (80000074, "确定");
			else
				lbOK.text = btnOKText;

	        
			// Unlike Refresh, \d+ takes the whole number, so "]120 s" becomes "] 0  s".
			Regex reg = new Regex(@"]\d+");
			Match mat = reg.Match(content);
			if (mat.Success) {
				content = content.Replace (mat.Value, "] 0 ");
			} else {
				reg = new Regex (@"\d+");
				mat = reg.Match (content);
				if (mat.Success) {
					content = content.Replace (mat.Value, " 0 ");
				}

			}

			isdiamond = false;
			goDiamond.SetActive (true);
			lbContent.text = content;
			lbDiamond.text = LocalConfigManager.Instance.GetScriptWordByID (80000501, "免费");
		} else {
			int diamond = PlayerData.Instance.GetConsumeDiamond (costSeconds, 0);
			// With onOK null, the stored callbacks are passed on, since Refresh overwrites them.
			if (onOK == null) {
				Refresh (title, content, mOnOK, mOnCancel, diamond, btnOKText, mtype);
			} else {
                Refresh(title, content, onOK, onCancel, diamond, btnOKText, mtype);
			}

		}

	}
	/// <summary>
	/// Raises the click event.
	/// </summary>
	/// <param name="go">Go.</param>
	protected override void OnClick(GameObject go)
	{

		// OK hides the guide arrow, runs the OK callback, reports a diamond purchase, updates
		// guide steps and hides the window. Cancel runs its callback and hides, except while the
		// guide is active, when it does nothing.
		if (go.name.Equals("BtnOK"))
		{
            

            if (GuideManager.Instance.ableGuide) {
                GuideManager.Instance.hideJianTou();
            }


			if(mOnOK != null)
			{
                mOnOK();
                 if (currDiamond > 0 && isdiamond)
                {
                        TalkingDataUtil.Instance.purchaseObject(string.Empty+this.lbTitle.text, 1, currDiamond);
                        Debug.Log(" " + this.lbTitle.text + " === " + currDiamond);
                }
                   
					
			}

            //引导需求 -- 点击 "购买工人"     顶掉后边的新手引导
            if (GuideManager.Instance.ableGuide) {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax);

                // If either buy step is marked done, the mall is hidden when it is open;
                // otherwise, outside login, the current guide step is requested again.
                if (GuideManager.Instance.estimateIfThisStepInListForDone(BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker) ||
                    GuideManager.Instance.estimateIfThisStepInListForDone(BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax)
                    ) { //如果收到新手引导步骤信息 GUIMain_GuideBuyWorker_ClickBuyWorker  并且 购买界面已经打开 
                    if (GUIManager.Instance.GetWindow<GUIMall>() != null) { //如果有界面 ： new GUIMall ;
                        GUIManager.Instance.GetWindow<GUIMall>().Hide();
                    } else if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.Login) { //没有登陆关闭首页引导  
                        GuideManager.Instance.requestCurrentStep(null);
                    }
                }
            }
			
			this.Hide();
		}
		else if (go.name.Equals("BtnCancel"))
		{
            if (GuideManager.Instance.ableGuide) { //取消按钮不能把值改回来了
                 return ;
            }

			if(mOnCancel != null)
			{
				mOnCancel();
			}
			this.Hide();
		}


        if (GuideManager.Instance.ableGuide)
        {
            return;
        }
		base.OnClick(go);
	}



	/// <summary>
	/// 更新内容
	/// </summary>
	public void UpdateContent(string content, int diamond = 0)
	{
		// Updates only the content and cost row; the title, callbacks, icon, currDiamond and
		// isdiamond stay as the last Refresh set them.
		lbContent.text = content;
		if (diamond > 0)
		{
			lbDiamond.text = diamond.ToString();
			goDiamond.SetActive(true);
			tBtnOK.localPosition = btnOKWithDiamond;
		}
		else
		{
			goDiamond.SetActive(false);
			tBtnOK.localPosition = btnOKWithoutDiamond;
		}
	}

	private float tick = 0f;// 计时
	private float remainSec = 0;// 剩余秒数
	private bool isTicking = false;
	/// <summary>
	/// isCanceling stops re-pricing, so the dialog only closes when the time runs out.
	/// </summary>
	private bool isCanceling = false;

	/// <summary>
	/// 计时模式（不可点击）
	/// </summary>
	/// <param name="seconds"></param>
	public void TimerAcceration(float seconds)
	{
		// tick starts at 1 so the first step runs on the next frame; enabling the component lets
		// Update run.
		tick = 1f;
		remainSec = seconds;
		isTicking = true;
		this.enabled = true;
		isCheckVIP = false;
	}

	public void TimerAccerationVIP(float seconds)
	{
		TimerAcceration (seconds);
		isCheckVIP = true;
	}

	/// <summary>
	/// Example: TimerAcceration(10) at 60 frames a second first steps with tick near 1.017. That
	/// leaves remainSec near 8.98 and re-prices for (int)8.98 = 8 seconds. Later steps come about a
	/// second apart, and at 0 or below it disables itself and hides.
	/// </summary>
	private void Update()
	{
		if (isTicking)
		{
			tick += Time.deltaTime;
			if (tick > 1f)
			{
				remainSec -= tick;
				
				if (remainSec <= 0)
				{
					isTicking = false;
					this.enabled = false;
					Hide();
				}
				else
				{
					if (!isCanceling) {
						if (!isCheckVIP) {
							// No currency is passed, so the default icon returns and the cost
							// counts as diamonds.
							this.Refresh (lbTitle.text, lbContent.text, mOnOK, mOnCancel, PlayerData.Instance.GetConsumeDiamond ((int)remainSec));
						} else {
							this.RefreshVIP(lbTitle.text, lbContent.text, mOnOK, mOnCancel, (int)remainSec);
						}
					}
				}

				tick = 0f;
			}
		}
	}

	public void TimerCancel(float seconds)
	{
		tick = 1f;
		remainSec = seconds;
		isTicking = true;
		this.enabled = true;
		isCheckVIP = false;
		isCanceling = true;
	}

    /// <summary>
    /// Currency of a cost; picks the icon and decides whether OK reports a diamond purchase.
    /// </summary>
    public enum moneyType {
        Gold,
        Diamond ,
        Honor,
        Token,
        STONE,
        OIL,
        IRON,
		None}
    ;
}
