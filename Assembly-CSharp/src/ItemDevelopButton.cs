/*
 * Drives a pair of draw buttons for either parts or tank blueprints, chosen by buttonType: a
 * single draw, which becomes free after a cooldown, and a ten-draw. A click records drawType and
 * sends a Draw event to the DevelopEventHandler; ExcuteDraw then checks the diamond balance and
 * sends the matching server request. UpdatePricing and OnFreeState refresh the price, free-time
 * and guarantee labels from PartsData. While a cooldown runs, a per-second tick registered on
 * PartsData updates the countdown until the free state is reached. Init must run first, since it
 * wires both buttons and stores the handler.
 */
using System;
using UnityEngine;

public class ItemDevelopButton : GUIWinContent
{
	/// <summary>
	/// With None, the price and free-time helpers return 0 and the count text is empty.
	/// </summary>
	public enum DrwButtonType
	{
		None,
		Parts,
		TankPaper
	}

	public GameObject Draw_1;

	public GameObject Draw_10;

	public UILabel label_Free;

	public UILabel label_cost1;

	public UILabel label_cost10;

	public UILabel label_Count;

	public ItemDevelopButton.DrwButtonType buttonType;

	public DevelopEventHandler mDevelopEventHandler;

	/// <summary>
	/// 0 means no draw chosen yet, 1 a single draw and 2 a ten-draw. It is set in OnClick and read
	/// by ExcuteDraw, GetRedrawPrice and GetRedrawName.
	/// </summary>
	private int drawType;

	public void Init(GUIWindow root, DevelopEventHandler handler)
	{
		base.Init(root);
		this.mDevelopEventHandler = handler;
		UIEventListener.Get(this.Draw_1).onClick = new UIEventListener.VoidDelegate(this.OnClick);
		UIEventListener.Get(this.Draw_10).onClick = new UIEventListener.VoidDelegate(this.OnClick);
	}

	private void OnClick(GameObject go)
	{
		// While the guide runs, parts buttons ignore every click. Other types allow only the
		// single draw, and only at the guide step for the free single draw.
		if (GuideManager.Instance.ableGuide && this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return;
		}
		bool flag = false;
		if (go == this.Draw_1)
		{
			if (GuideManager.Instance.ableGuide)
			{
				if (!GuideManager.Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce))
				{
					return;
				}
				GuiGuide.Instance.hideJianTouOnlyByAlpht();
			}
			flag = true;
			this.drawType = 1;
		}
		else if (go == this.Draw_10)
		{
			if (GuideManager.Instance.ableGuide)
			{
				return;
			}
			flag = true;
			this.drawType = 2;
		}
		if (flag)
		{
			// Owner is set to this button so the handler receives the sender of the event.
			GUIDevelop.Event event_ = new GUIDevelop.Event();
			event_.type = GUIDevelop.Event.Type.Draw;
			event_.Owner = this;
			this.mDevelopEventHandler.HandleEvent(event_);
		}
	}

	/// <summary>
	/// Returns true once a draw request has been sent, and false if no draw was chosen or diamonds
	/// are short. A single draw costs 0 once its cooldown is over, and the single price while the
	/// cooldown still runs. A ten-draw always costs the ten price.
	/// </summary>
	public bool ExcuteDraw()
	{
		if (this.drawType == 0)
		{
			return false;
		}
		int dia = 0;
		if (this.drawType == 1)
		{
			if (this.GetFreeTime() > 0f)
			{
				dia = this.GetPriceOne();
			}
		}
		else if (this.drawType == 2)
		{
			dia = this.GetPriceTen();
		}
		// The diamond balance is read through the Headquarters resource type; a cost of 0 passes
		// for any balance of zero or more.
		if (PlayerData.Instance.GetResourceNum(BuildingData.EBuildingFunctionType.Headquarters) < dia)
		{
			GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000010, "钻石不足"));
			PlayerData.Instance.ShowBuyDiamondPanel();
		}
		else
		{
			// Runs after each server response, failed ones included. It reports the spend as -dia
			// to ThirdSDKManager with a description built from draw count and item kind, then
			// caches the purchase type in PartsData.
			EventDelegate.Callback com_end = delegate
			{
				string scriptWordByID = LocalConfigManager.Instance.GetScriptWordByID(80000275, "研发");
				scriptWordByID += ((this.drawType != 1) ? LocalConfigManager.Instance.GetScriptWordByID(80001334, "十次") : LocalConfigManager.Instance.GetScriptWordByID(80001333, "一次"));
				scriptWordByID += ((this.buttonType != ItemDevelopButton.DrwButtonType.TankPaper) ? LocalConfigManager.Instance.GetScriptWordByID(80001336, "碎片") : LocalConfigManager.Instance.GetScriptWordByID(80001335, "图纸"));
				ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -dia, scriptWordByID);
				PartsData.Instance.SetCacheBuyString(this.drawType, this.buttonType);
			};
			if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
			{
				NetSender.Instance.Parts_Draw_Req(this.drawType, dia, delegate(Packet p)
				{
					rennotia.Parts_Draw_Res parts_Draw_Res = (rennotia.Parts_Draw_Res)p.data;
					if (parts_Draw_Res == null || parts_Draw_Res.errorCode != 10000)
					{
						GUIDevelop.Event event_ = new GUIDevelop.Event();
						event_.type = GUIDevelop.Event.Type.Draw_EndOK;
						this.mDevelopEventHandler.HandleEvent(event_);
					}
					// A single draw can use up the free draw, so pricing and free-draw state are
					// requested again; the blueprint branch does the same below.
					if (this.drawType == 1)
					{
						NetSender.Instance.Parts_Pricing_Req(null);
						NetSender.Instance.Parts_Free_Req(null);
					}
					com_end();
				});
			}
			else if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
			{
				NetSender.Instance.Parts_Item_Draw(this.drawType, dia, delegate(Packet p)
				{
					rennotia.Item_Draw_Res item_Draw_Res = (rennotia.Item_Draw_Res)p.data;
					if (item_Draw_Res == null || item_Draw_Res.errorCode != 10000)
					{
						GUIDevelop.Event event_ = new GUIDevelop.Event();
						event_.type = GUIDevelop.Event.Type.Draw_EndOK;
						this.mDevelopEventHandler.HandleEvent(event_);
					}
					if (this.drawType == 1)
					{
						NetSender.Instance.Parts_Item_Pricing(null);
						NetSender.Instance.Parts_Item_Free(null);
					}
					com_end();
				});
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Per-second tick. Once the free time is used up, it switches to the free state, which
	/// unregisters this tick; otherwise it shows the remaining time followed by the localized
	/// "until free" text.
	/// </summary>
	private void OnPerSecond(float r, float p, float d)
	{
		float freeTime = this.GetFreeTime();
		if (freeTime <= 0f)
		{
			this.OnFreeState();
			return;
		}
		string text = "[32cd99]" + HelpUtil.GetTimeFormatInSeconds((int)freeTime) + LocalConfigManager.Instance.GetScriptWordByID(80001130, "[ffffff]后免费");
		this.label_Free.text = text;
	}

	/// <summary>
	/// Sets label_cost1 and label_Free and the first-diamond-draw hint. The countdown tick runs
	/// only while a cooldown remains.
	/// </summary>
	private void OnFreeState()
	{
		bool flag = false;
		if (this.GetFreeTime() <= 0f)
		{
			this.label_cost1.text = LocalConfigManager.Instance.GetScriptWordByID(80000908, "[00FF00]免费");
			this.label_Free.text = this.label_cost1.text;
		}
		else
		{
			rennotia.DicVipInfo vIPInfo = GameDataManager.Instance.vipData.GetVIPInfo();
			if (vIPInfo != null && vIPInfo.vipDegree >= 4)
			{
				if (vIPInfo.vipDegree >= 7)
				{
					this.label_cost1.text = LocalConfigManager.Instance.GetScriptWordByID(80000992, "VIP7特价") + this.GetPriceOne().ToString();
				}
				else
				{
					this.label_cost1.text = LocalConfigManager.Instance.GetScriptWordByID(80000993, "VIP4特价") + this.GetPriceOne().ToString();
				}
			}
			this.label_cost1.text = this.GetPriceOne().ToString();
			flag = true;
		}
		bool flag2 = false;
		bool flag3 = false;
		flag2 = this.IsFirstFree();
		flag3 = this.IsFirstPayd();
		// The guarantee hint appears only when IsFirstFree is false and IsFirstPayd is true; every
		// other combination clears it.
		if (!flag2 && flag3)
		{
			if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
			{
				UIUtil.SetChildTextInSafe(base.transform, "Label/Label_AfterFree", LocalConfigManager.Instance.GetScriptWordByID(80001046, "首次钻石抽取必定获得[FF00FF]紫色配件"));
			}
			else
			{
				UIUtil.SetChildTextInSafe(base.transform, "Label/Label_AfterFree", LocalConfigManager.Instance.GetScriptWordByID(80001046, "首次钻石抽取必定获得[FF00FF]完整图纸"));
			}
		}
		else
		{
			UIUtil.SetChildTextInSafe(base.transform, "Label/Label_AfterFree", string.Empty);
		}
		this.SetUpTickHandler(flag);
	}

	/// <summary>
	/// Refresh after pricing data changes: both price labels, the guarantee countdown, and the
	/// particle effects, which play only while a free single draw is available.
	/// </summary>
	public void UpdatePricing()
	{
		this.OnFreeState();
		this.label_cost10.text = this.GetPriceTen().ToString();
		this.label_Count.text = this.GetCountString();
		this.ShowButtonParticle(this.GetFreeTime() <= 0f);
	}

	public void ShowButtonParticle(bool show)
	{
		// true includes inactive children, so particles hidden earlier can be shown again.
		ParticleSystem[] componentsInChildren = base.GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem particleSystem in componentsInChildren)
		{
			particleSystem.gameObject.SetActive(show);
		}
	}

	public int GetRedrawPrice()
	{
		// Any drawType other than 1, including 0, uses the ten-draw price.
		return (this.drawType != 1) ? this.GetPriceTen() : this.GetPriceOne();
	}

	public string GetRedrawName()
	{
		if (this.drawType == 1)
		{
			return LocalConfigManager.Instance.GetScriptWordByID(80000167, "再研发一次");
		}
		if (this.drawType == 2)
		{
			return LocalConfigManager.Instance.GetScriptWordByID(80000168, "再研发十次");
		}
		return LocalConfigManager.Instance.GetScriptWordByID(80000535, "研发一次");
	}

	private float GetFreeTime()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return PartsData.Instance.freeDrawTimeLeft;
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			return PartsData.Instance.freeTankTimeLeft;
		}
		return 0f;
	}

	private int GetPriceOne()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return (PartsData.Instance.Parts_Pricing == null) ? 0 : PartsData.Instance.Parts_Pricing.one;
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			return (PartsData.Instance.Tank_Pricing == null) ? 0 : PartsData.Instance.Tank_Pricing.one;
		}
		return 0;
	}

	private int GetPriceTen()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return (PartsData.Instance.Parts_Pricing == null) ? 0 : PartsData.Instance.Parts_Pricing.ten;
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			return (PartsData.Instance.Tank_Pricing == null) ? 0 : PartsData.Instance.Tank_Pricing.ten;
		}
		return 0;
	}

	private bool IsFirstFree()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return PartsData.Instance.mParts_Free_Res != null && PartsData.Instance.mParts_Free_Res.isFirstFree;
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			return PartsData.Instance.mTank_Free_Res != null && PartsData.Instance.mTank_Free_Res.isFirstFree;
		}
		return false;
	}

	private bool IsFirstPayd()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			return PartsData.Instance.mParts_Free_Res != null && PartsData.Instance.mParts_Free_Res.isFirstDiamond;
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			return PartsData.Instance.mTank_Free_Res != null && PartsData.Instance.mTank_Free_Res.isFirstDiamond;
		}
		return false;
	}

	private string GetCountString()
	{
		if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			// Draws left until the guarantee are 10 minus the server's count, so a count of 3
			// gives 7; without pricing data it shows 10.
			int num = (PartsData.Instance.Parts_Pricing == null) ? 10 : (10 - PartsData.Instance.Parts_Pricing.count);
			return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000909, "再研发{0}次必得[FF00FF]紫色配件"), num);
		}
		if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			int num2 = (PartsData.Instance.Tank_Pricing == null) ? 10 : (10 - PartsData.Instance.Tank_Pricing.count);
			return string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000536, "再研发{0}次必得[FF7F00]完整图纸"), num2);
		}
		return string.Empty;
	}

	private void OnDestroy()
	{
		// The tick is cleared only while GameDataManager.Instance still exists.
		if (GameDataManager.Instance != null)
		{
			this.SetUpTickHandler(false);
		}
	}

	/// <summary>
	/// Registers or clears this button's tick in the PartsData slot for its type: OnPerSecond1 for
	/// parts, OnPerSecond2 for blueprints. Assignment replaces whatever is in the slot, so only one
	/// handler per type is ticked. Clearing also drops a handler that another object put there.
	/// </summary>
	private void SetUpTickHandler(bool ticking)
	{
		if (ticking)
		{
			if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
			{
				PartsData.Instance.OnPerSecond1 = new TimeManager.Timer.Tick(this.OnPerSecond);
			}
			else if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
			{
				PartsData.Instance.OnPerSecond2 = new TimeManager.Timer.Tick(this.OnPerSecond);
			}
			// Called at once, so the countdown appears immediately instead of after the first
			// tick.
			this.OnPerSecond(0f, 0f, 0f);
		}
		else if (this.buttonType == ItemDevelopButton.DrwButtonType.Parts)
		{
			PartsData.Instance.OnPerSecond1 = null;
		}
		else if (this.buttonType == ItemDevelopButton.DrwButtonType.TankPaper)
		{
			PartsData.Instance.OnPerSecond2 = null;
		}
	}
}
