/*
 * Shows the current prompt task as a button and blinks a guide arrow on it in cycles. Two flags
 * drive Update: while flushing, the arrow shows for flushTime seconds; while ticking, it waits
 * tickTime seconds before OnNeedArrowShow decides again. OnStepUpdate runs on PromptReceive and
 * once two seconds after Start. It refreshes the task, label and click handler, and destroys the
 * button when all tasks are complete. Reaching DismissLevel stops the arrow for good.
 */
using UnityEngine;
using rennotia;

public class PromptipManager : MonoBehaviour
{
	public int DismissLevel = 20;

	public GameObject Arrow;
	public new Animation animation;
	public GameObject particles;
	private bool flushing = false;
	private bool ticking = false;

	public float tickTime = 15.0f;
	public float flushTime = 5.0f;
	
	private float tick;
	
	void Start ()
	{
		RegisterNotify (true);
		transform.localScale = Vector3.zero;
		//等待等级信息加载
		Invoke ("InvokeOnStepUpdate", 2);
		Arrow.SetActive (false);
	}

	private void RegisterNotify (bool b)
	{
		if (b) {
			ObserverManager.Instance.Register (ObserverManager.EType.PromptReceive, OnStepUpdate);
			ObserverManager.Instance.Register (ObserverManager.EType.GUIWindowShow, OnNeedArrowShow);
		} else {
			ObserverManager.Instance.UnRegister (ObserverManager.EType.PromptReceive, OnStepUpdate);
			ObserverManager.Instance.UnRegister (ObserverManager.EType.GUIWindowShow, OnNeedArrowShow);
		}
	}
	
	/// <summary>
	/// Checks run in order. In guide mode the button only waits. At DismissLevel the arrow is
	/// turned off permanently by unregistering. Otherwise the arrow shows only when the topmost
	/// window is one of the listed types and the network is not connecting.
	/// </summary>
	private void OnNeedArrowShow (params object[] data)
	{
		flushing = true;
		if (GuideManager.Instance.ableGuide) { //引导状态下，按钮停止闪动
			flushing = false;
			ticking = true;
		} else if (PlayerData.Instance.playerRoleDegree.generalDegree >= DismissLevel) {
			flushing = ticking = false;
			enabled = false;
			ObserverManager.Instance.UnRegister (ObserverManager.EType.GUIWindowShow, OnNeedArrowShow);
		} else {
			if (flushing) {
				// The last entry of GUIManager.listWindows is treated as the topmost window.
				GUIWindow w = GUIManager.listWindows [GUIManager.listWindows.Count - 1];
				if (!(w is GUILoginTips)
					&& !(w is GuiGuide)
					&& !(w is GUITips)
					&& !(w is GUIRadar)
					&& !(w is GUIMain)
					&& !(w is GUIToolTip)
					&& !(w is GUIBroadCast)) {
					flushing = false;
				}
			}
			if (GSNetManager.Instance.connectionState == NetManager.ConnectionState.Connecting) {
				flushing = false;
			}
			// Whenever the arrow is not shown, the wait cycle takes over so the check repeats
			// after tickTime.
			ticking = !flushing;
		}
		Arrow.SetActive (flushing);
	}

	void InvokeOnStepUpdate ()
	{
		OnStepUpdate (new object[0]);
	}
	
	private void OnStepUpdate (params object[] data)
	{
		if (TaskData.Instance.currPrompTask == null) {
			TaskData.Instance.currPrompTask = new TaskData.SinglePrompTask ();
			TaskData.Instance.currPrompTask.UpdateToTask ();
		}
		if (!GuideManager.Instance.ableGuide) {
			ticking = true;
		}
		// The completion effect reflects the task state before the UpdateToTask call below.
		if (TaskData.Instance.currPrompTask.IsCurrCompleted) {
			animation.Play ();
			particles.SetActive (true);
		} else {
			animation.Stop ();
			particles.SetActive (false);
		}

		TaskData.Instance.currPrompTask.UpdateToTask ();
		bool b = TaskData.Instance.currPrompTask.IsTaskExcutable;
		if (!b) {
			// A task that cannot be executed hides the arrow and stops both cycles, and the button
			// is deactivated below.
			flushing = ticking = false;
			Arrow.SetActive (false);
		}
		if (TaskData.Instance.currPrompTask.IsAllCompelete) {
			enabled = flushing = ticking = false;
			Arrow.SetActive (false);
			// Destroying the object ends the prompt entirely; OnDestroy then unregisters the
			// observers.
			Destroy (gameObject);
		} else {
			transform.localScale = Vector3.one;
			gameObject.SetActive (b);
			if (b) {
				OnNeedArrowShow (new object[0]);
				Debug.Log ("TaskPromp----------> Shown step: " + TaskData.Instance.currPrompTask.mTaskInfo.step + " 、" + TaskData.Instance.currPrompTask.taskName);
				UIUtil.SetChildTextInSafe (transform, "Label", TaskData.Instance.currPrompTask.taskName);
				// Assignment replaces any earlier handler, so repeated updates do not stack
				// clicks.
				UIEventListener.Get (gameObject).onClick = OnUIClick;
			}
		}
	}
	
	private void OnUIClick (GameObject o)
	{
		if (GuideManager.Instance.ableGuide) {//引导中，按钮不可按
			return;
		}
		// A click stops the arrow cycle until the next step update or window event restarts it.
		flushing = ticking = false;
		Arrow.SetActive (false);
		TaskData.Instance.currPrompTask.DoTask ();
		TalkingDataUtil.Instance.specialBtnClick (LocalConfigManager.Instance.GetScriptWordByID (80000578, "提示按钮"));
	}
	
	void Update ()
	{
		if (ticking) {
			tick += Time.deltaTime;
			// Example: with the defaults, the arrow shows for 5 s and hides for 15 s, and then
			// OnNeedArrowShow is asked again.
			if (tick >= tickTime) {
				tick = 0;
				OnNeedArrowShow (new object[0]);
			}
		} else if (flushing) {
			tick += Time.deltaTime;
			if (tick >= flushTime) {
				ticking = true;
				flushing = false;
				tick = 0;
				Arrow.SetActive (false);
			}
		}
	}

	private void OnDestroy ()
	{
		// Skips unregistering when the observer manager is already gone.
		if (ObserverManager.Instance != null) {
			RegisterNotify (false);
		}
	}
}
