/*
 * Hosts the login flow as three sub-pages: server list, name input and player creation. ShowPage
 * shows one page, hides the other two and toggles the shared background, which stays off for None
 * and CreatePlayer. Show, Hide and UpdateDate do nothing unless ServerList and Input are assigned,
 * and Hide also calls DoDestroy.
 */
using UnityEngine;
using Pathfinding;

public class GUILogin : GUIWindow
{
	public enum Page
	{
		None,
		InputName,
		ServerList,
		CreatePlayer,
	}
	
	public GUILoginServerList ServerList;
	public GUILoginInput Input;
	public GUILoginCreatePlayer createPlayer;

    float lastDragTimer = 0f;
    int dragCount = 19;

	//大背景
	public GameObject LoginBg;


	/// <summary>
	/// 检查当前窗体
	/// </summary>
	private bool IsValid
	{
		get
		{
			if (ServerList == null || Input == null)
			{
				return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// 显示登陆界面的某个页面
	/// </summary>
	/// <param name="page"></param>
	/// <param name="data"></param>
	public void ShowPage(Page page, object data)
	{
		if (page == Page.None)
		{
			ServerList.Hide();
			Input.Hide();
            createPlayer.Hide();
			LoginBg.SetActive(false);
		}
		else if (page == Page.ServerList)
		{
			ServerList.Show(data);
			Input.Hide();
            createPlayer.Hide();
			LoginBg.SetActive(true);
		}
		else if (page == Page.InputName)
		{
			ServerList.Hide();
			Input.Show(data);
            createPlayer.Hide();
			LoginBg.SetActive(true);
		}
        else if (page == Page.CreatePlayer)
        {
            TalkingDataUtil.Instance.stepToSelectRole();//统计行为 行为结束
			ServerList.Hide();
			Input.Hide();
            createPlayer.Show(data);
			LoginBg.SetActive(false);
        }
    }

	public override void Show(object data)
	{
		if (!IsValid)
		{
			return;
		}
		
		base.Show(data);
		
		// Opening the window starts with every sub-page hidden.
		ShowPage(Page.None, data);
		
		SetDeveloperMode();
	}
	
	public override void Hide()
	{
		if (!IsValid)
		{
			return;
		}
		
		base.Hide();
		DoDestroy();

	}
	
	
	public override void UpdateDate(params object[] args)
	{
		if (!IsValid)
		{
			return;
		}
		
		base.UpdateDate(args);
	}

	void SetDeveloperMode()
	{
		Transform priority = transform.Find ("Debug");
		if (!priority)
		{
			return;
		}
        // Dragging over the Debug object twenty times, each within one second of the last, enables
        // debug output and turns off both guide managers. A gap of over a second resets the count
        // to 19 and each drag lowers it by one, so the twentieth drag takes it to -1.
        UIEventListener.Get(priority.gameObject).onDragOver = delegate(GameObject go)
		{
            float realtime = Time.realtimeSinceStartup;
            if (realtime - lastDragTimer > 1f)
                dragCount = 19;
            dragCount--;
            lastDragTimer = realtime;
            if (dragCount < 0)
            {                
                Debug.isEnableDebug = true;
                GuideManager.Instance.ableGuide = false;
                GuideManager2.instance.ableGuide = false;
            }
			Debug.Log("drag over");
		};
	}

}
