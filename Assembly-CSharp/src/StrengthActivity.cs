/*
 * Shows a reward panel with an NPC line and a claim button, both driven by shared activity data.
 * strenthIndex selects the current period, and isStrengthCanReward together with that period's
 * isReward decide the text, the label and whether the button responds. Start fills the content
 * after a short coroutine wait and subscribes refreshActivityStatus to RefreshActivityStatus;
 * OnDestroy removes that subscription. A successful claim marks the period as claimed and sends
 * RefreshActivityStatus itself, so this panel also re-renders through its own handler.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class StrengthActivity : MonoBehaviour
{
	public UIEventListener rewardBtn;

	public UILabel talkLabel;

	/// <summary>
	/// Three localized period names indexed by strenthIndex, so that index has to stay within 0 to
	/// 2.
	/// </summary>
	private List<string> timeStr = new List<string>();

	private void Awake()
	{
		this.timeStr = new List<string>
		{
			LocalConfigManager.Instance.GetScriptWordByID(80000370, "上午"),
			LocalConfigManager.Instance.GetScriptWordByID(80000371, "下午"),
			LocalConfigManager.Instance.GetScriptWordByID(80000372, "夜间")
		};
	}

	private void Start()
	{
		base.StartCoroutine("laterToShowContent");
		ObserverManager.Instance.Register(ObserverManager.EType.RefreshActivityStatus, new ObserverManager.CallBack(this.refreshActivityStatus));
	}

	private IEnumerator laterToShowContent()
	{
		// The texture, text and click handler are set only after this 0.01 s wait, not in Start.
		yield return new WaitForSeconds(0.01f);
		base.transform.FindChild("bgrenwu").GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC04");
		if (GameDataManager.Instance.activityData.isStrengthCanReward())
		{
			this.talkLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000373, "长官，今天{0}的行动力已经送达，请赶快领取。"), this.timeStr[GameDataManager.Instance.activityData.strenthIndex]);
			this.EnabelButton(this.rewardBtn.gameObject, true);
		}
		else
		{
			this.talkLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000374, "暂无奖励，请耐心等候！");
			this.EnabelButton(this.rewardBtn.gameObject, false);
		}
		// The handler re-checks live activity data on each click instead of relying on what was
		// shown when the panel was drawn.
		this.rewardBtn.onClick = delegate(GameObject go)
		{
			if (!GameDataManager.Instance.activityData.isStrengthCanReward())
			{
				// Not claimable: the message depends on whether the current period's reward has
				// already been taken.
				if (!GameDataManager.Instance.activityData.currStrenthdata.info[GameDataManager.Instance.activityData.strenthIndex].isReward)
				{
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000375, "领取时间未到，请耐心等候！"), UIUtil.Color32Define.Green);
				}
				else
				{
					GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000376, "该阶段奖励已领取，请等候下一阶段奖励！"), UIUtil.Color32Define.Green);
				}
			}
			else
			{
				GUIRadar.Instance.Show(null);
				if (GameDataManager.Instance.activityData.isStrengthCanReward())
				{
					NetSender.Instance.Activity_strength_rewadr(delegate(Packet p)
					{
						Activity_Strength_Reward_Res activity_Strength_Reward_Res = p.data as Activity_Strength_Reward_Res;
						GUIRadar.Instance.Hide();
						// On success the local flags are cleared before the notification, so
						// refreshActivityStatus sees the period as claimed and disables the
						// button.
						if (activity_Strength_Reward_Res.errorCode == 10000)
						{
							GameDataManager.Instance.activityData.isHaveStrenthReward = false;
							GameDataManager.Instance.activityData.currStrenthdata.info[GameDataManager.Instance.activityData.strenthIndex].isReward = true;
							this.talkLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000374, "暂无奖励，请耐心等候！");
							GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001220, "成功领取60体力！"), UIUtil.Color32Define.Green);
							ObserverManager.Instance.Notify(ObserverManager.EType.RefreshActivityStatus, new object[]
							{
								"btnActivity_strength"
							});
						}
					}
					);
				}
			}
		}
		;
	}

	private void refreshActivityStatus(object[] objs)
	{
		if (GameDataManager.Instance.activityData.isStrengthCanReward())
		{
			this.talkLabel.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000379, "长官，今天{0}的体力几经送达，请赶快领取。"), this.timeStr[GameDataManager.Instance.activityData.strenthIndex]);
			this.EnabelButton(this.rewardBtn.gameObject, true);
		}
		else
		{
			this.talkLabel.text = LocalConfigManager.Instance.GetScriptWordByID(80000374, "暂无奖励，请耐心等候！");
			this.EnabelButton(this.rewardBtn.gameObject, false);
		}
	}

	private void EnabelButton(GameObject button, bool enabled)
	{
		// Enabled tints every child sprite white; disabled tints them black and turns off the
		// collider so clicks do nothing. The label follows isReward, not the enabled flag.
		UISprite[] componentsInChildren = button.GetComponentsInChildren<UISprite>();
		UISprite[] array = componentsInChildren;
		for (int i = 0; i < array.Length; i++)
		{
			UISprite uISprite = array[i];
			if (enabled)
			{
				uISprite.color = new Color(1f, 1f, 1f, 1f);
			}
			else
			{
				uISprite.color = Color.black;
			}
		}
		UILabel component = button.transform.FindChild("Label").GetComponent<UILabel>();
		if (!GameDataManager.Instance.activityData.currStrenthdata.info[GameDataManager.Instance.activityData.strenthIndex].isReward)
		{
			component.text = LocalConfigManager.Instance.GetScriptWordByID(80000304, "领取");
		}
		else
		{
			component.text = LocalConfigManager.Instance.GetScriptWordByID(80000305, "已领取");
		}
		button.collider.enabled = enabled;
	}

	private void OnDestroy()
	{
		if (ObserverManager.Instance != null)
		{
			// A new delegate for the same method and target compares equal under C# delegate
			// equality, so it matches the instance registered in Start.
			ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshActivityStatus, new ObserverManager.CallBack(this.refreshActivityStatus));
		}
	}
}
