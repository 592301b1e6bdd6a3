/*
 * Drives the mine resource carts. CreateController walks the animated children of the scene object
 * named ZiYuanChe and pairs the n-th Animation with the n-th harvest record. It attaches and
 * initialises this component on carts that drive and carry resources, and clears the others. init
 * adds an animation event that calls ReachTargetPosition shortly before the drive-in clip ends,
 * which builds or shows a clickable world UI icon. A click sends a harvest request; on success the
 * icon is destroyed, a reward icon is released and the leave animation plays, whose own event
 * calls DestroySelf. A RoleDataChange subscription re-checks storage and switches the icon's frame
 * between red and normal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BRAVIREN;
using rennotia;

public class MineHarvestResourceContoller : MonoBehaviour
{
	/// <summary>
	/// World UI holder for the cart's icon. It is created on the first arrival, reused afterwards,
	/// and destroyed together with this object.
	/// </summary>
	private BuildingUIHandler mUIHandler ;
	private Animation mAnimation ;
	private Mine_Resource_Mes data ;
	/// <summary>
	/// Time.time of the last accepted click, used for the 0.5 s guard. A failed response resets it
	/// to 0 so the next click is accepted.
	/// </summary>
	private float  lastHavstTime;
    private Transform mUItranPos;


	/// <summary>
	/// Target of the animation event added in init. The first call builds the handler under the
	/// main UI's world root, anchored to BuildPopUI, and later calls only show it again. If the
	/// main window is not available, nothing is created.
	/// </summary>
	void ReachTargetPosition()
	{
		if (mUIHandler != null) 
		{
			mUIHandler.gameObject.SetActive( true ) ;
		}
		else
		{
			GUIMain mainui = GUIManager.Instance.GetWindow<GUIMain>() ;
			if(mainui  == null )
				return ; 
			mUIHandler= UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(BuildPopUI.gameObject, mainui.RootUIWorld.gameObject , null)  ;
			GameObject item = mainui.CreateBuildingHandlerUIItem(mUIHandler.transform , "PrefaHavstResource");
			// The prefab's own HavstResourceIconUIItem component is removed, and clicks go to
			// OnUIClicked instead.
			GameObject.Destroy(item.GetComponent<MainUI.HavstResourceIconUIItem>());
			UIEventListener listner = UIEventListener.Get(item);
			listner.onClick = OnUIClicked;

			item.transform.GetChild(0).GetComponent<UISprite>().spriteName = getUIIconSpriteName(data.produceResType);
			// The red frame is used when IsRunoutOffStorage reports true for this resource with an
			// amount of 1.
			if (PlayerData.Instance.IsRunoutOffStorage((PlayerData.EResourceType)data.produceResType,1))
				item.GetComponent<UISprite>().spriteName="资源收集底框_红";

			//调整距离
			float dis = Vector3.Distance(transform.position, Camera.main.transform.position);
			// The depth comes from the camera distance after truncation, so nearer carts get
			// higher depths. At 12.7 units the cast gives 12 and a depth of -120, while 30 units
			// gives -300.
			UISprite[] uis = item.GetComponentsInChildren<UISprite>();
			foreach (UISprite ui in uis)
				ui.depth = (int)dis * -10;
		}
		mUIHandler.OnUpdate();
		mUIHandler.OnTransformStart();
	}
    /// <summary>
    /// Anchor for the popup and the reward icon. It is the first descendant named Build_UI, or a
    /// new empty child at this object's origin when none exists, and it is cached after the first
    /// lookup.
    /// </summary>
    public Transform BuildPopUI
    {
        get
        {
            if (mUItranPos == null)
            {
                List<GameObject> goList = new List<GameObject>();
                HelpUtil.RecursiveChildsByName(transform, "Build_UI", goList);
                if (goList.Count > 0)
                {
                    mUItranPos = goList[0].transform;
                }
                else
                {
                    mUItranPos = new GameObject("Build_UI").transform;
                    mUItranPos.parent = transform;
                    mUItranPos.localPosition = Vector3.zero;
                    mUItranPos.localScale = Vector3.one;
                }
            }
            return mUItranPos;
        }
    }

    /// <summary>
    /// Carts named ZiYuanChe_C or ZiYuanChe_D play the BZ clip; all others play AZ. A DestroySelf
    /// event is added 0.5 s before the clip's end, so the cart removes itself as the leave
    /// animation finishes.
    /// </summary>
    private void LeaveAway()
    {
        string aniName = "ZiYuanChe_AZ";

        if (mAnimation.gameObject.name == "ZiYuanChe_C" || mAnimation.gameObject.name == "ZiYuanChe_D")
            aniName = "ZiYuanChe_BZ";

        AnimationClip clip = mAnimation.GetClip(aniName);
        AnimationEvent evt = new AnimationEvent();
        evt.functionName = "DestroySelf";
        evt.objectReferenceParameter = gameObject;
        evt.time = clip.length - 0.5f;
        clip.AddEvent(evt);
        mAnimation.Play(clip.name);
    }


	private void OnUIClicked( GameObject go)
	{
		float curt = Time.time;
		// A click 0.2 s after an accepted click at 3.0 s is ignored and does not move
		// lastHavstTime.
		if( curt -lastHavstTime < 0.5f)	 //防止连点，导致 页面卡顿
		{
			return;
		}
		lastHavstTime = curt;

		// When the storage check fails, the icon stays visible, turns red and an error tip
		// appears, and no request is sent.
		if (PlayerData.Instance.IsRunoutOffStorage((PlayerData.EResourceType)data.produceResType,1))
		{
			mUIHandler.gameObject.SetActive(true);
			go.GetComponent<UISprite>().spriteName="资源收集底框_红";
			GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000114,"已经达到资源存储上限"));
			return;
		}

		// The icon is hidden while the request is pending. A failed response shows it again, and
		// success destroys it.
		mUIHandler.gameObject.SetActive(false);
		GUIMain mainui = GUIManager.Instance.GetWindow<GUIMain>() ;
		PlayerWealthResourceItem item = mainui.GetRecourceIconItem(BuildingData.Instance.GetBuildingFunctionType((PlayerData.EResourceType)data.produceResType)) ;
		// Relies on the main window being open. The header item's self-update is postponed 5 s,
		// and whichever response arrives resets that delay to 1.2 s.
		item.UpdateDelay(5f);
		//发送收集请求
		NetSender.Instance.Mine_Harvest_Resource_Req( data.produceResType,delegate (Packet p) {
			rennotia.Mine_Harvest_Resource_Res packet = (rennotia.Mine_Harvest_Resource_Res)p.data;
			// Only Code_OK counts as success; any other code re-enables clicking and the icon.
			if(packet.errorCode == (int)rennotia.PacketErrorCodeEnum.Code_OK)
			{
				BuildingData.EBuildingFunctionType func =  GetFunctionByResourceType(packet.harvestRes.produceResType) ;
				GUITips.ReleaseHarvestResourceIcon( this.BuildPopUI , func  , packet.harvestRes.produceNum) ;
				UnityEngine.GameObject.Destroy(mUIHandler.gameObject); 
				
				LeaveAway();

				//计数代码
				int gold = 0;
				int iron = 0;
				int oil = 0;
				int stone = 0;
				if (func == BuildingData.EBuildingFunctionType.GoldFactory)
				{
					gold = packet.harvestRes.produceNum;
				}
				if (func == BuildingData.EBuildingFunctionType.IronFactory)
				{
					iron = packet.harvestRes.produceNum;
				}
				if (func == BuildingData.EBuildingFunctionType.OilFactory)
				{
					oil = packet.harvestRes.produceNum;
				}
				if (func == BuildingData.EBuildingFunctionType.StoneFactory)
				{
					stone = packet.harvestRes.produceNum;
				}
				ThirdSDKManager.Instance.DoCountPlayerResource(gold, iron, oil, stone, 0, LocalConfigManager.Instance.GetScriptWordByID(80001347,"资源车收集"));
			}
			else
			{
				lastHavstTime = 0;
				if (mUIHandler != null)
					mUIHandler.gameObject.SetActive(true);
			}
			item.UpdateDelay(1.2f);
		});

		//播放收资源声音
		SoundManager.Instance.PlayResourceHavsted(BuildingData.Instance.GetBuildingFunctionType((PlayerData.EResourceType)data.produceResType));
	}



	/// <summary>
	/// Builds one reward entry with the harvested amount and a name chosen by factory type, then
	/// opens the reward animation window with it. Types other than the four factories leave
	/// dataName unset.
	/// </summary>
	private void showResult(rennotia.Mine_Harvest_Resource_Res res)
	{
		//播放收资源动画
		GUIGetRewardAnimation.dataprefab data = new GUIGetRewardAnimation.dataprefab();

		data.dataType = GUIGetRewardAnimation.ItemType.ResourceTypeMine;
		data.dataNum = res.harvestRes.produceNum;
		data.iconName = getUIIconSpriteName(this.data.produceResType);			
		switch( GetFunctionByResourceType(res.harvestRes.produceResType)) 
		{
		case BuildingData.EBuildingFunctionType.GoldFactory:
			data.dataName = LocalConfigManager.Instance.GetScriptWordByID(80000018,"黄金");
			break;
		case BuildingData.EBuildingFunctionType.IronFactory:
			data.dataName = LocalConfigManager.Instance.GetScriptWordByID(80000169,"钻石");
			break;
		case BuildingData.EBuildingFunctionType.OilFactory:
			data.dataName = LocalConfigManager.Instance.GetScriptWordByID(80000021,"石油");
			break;
		case BuildingData.EBuildingFunctionType.StoneFactory:
			data.dataName = LocalConfigManager.Instance.GetScriptWordByID(80000020,"石矿");
			break;
		}
		List<GUIGetRewardAnimation.dataprefab> ls = new List<GUIGetRewardAnimation.dataprefab>();
		ls.Add(data);
		GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>( ls , null ) ;
	}

	/// <summary>
	/// Target of the animation event added in LeaveAway.
	/// </summary>
	private void DestroySelf()
	{
		Destroy(gameObject);
	}

	private void OnDestroy()
	{
		RegisterNotify(false);
		if (mUIHandler != null)
			Destroy (mUIHandler.gameObject);
	}


	bool registed = false ;
	/// <summary>
	/// registed tracks the subscription, so repeated true calls subscribe once and a false call
	/// unsubscribes only after a subscription. The flag takes the value of b in every case.
	/// </summary>
	void RegisterNotify(bool b)
	{
		if(b && ! registed )
		{
			ObserverManager.Instance.Register(ObserverManager.EType.RoleDataChange ,OnResourceRefresh ) ;
		}
		else if(registed && ! b && ObserverManager.Instance != null )
		{
			ObserverManager.Instance.UnRegister( ObserverManager.EType.RoleDataChange , OnResourceRefresh ) ;
		}
		registed = b ;
	}

	//迷雾上资源充足,图标变红问题
	void OnResourceRefresh(System.Object o )
	{
		// Nothing happens before ReachTargetPosition has created the icon. After that, every role
		// data change shows the handler and sets its first child's frame red or normal from the
		// storage check.
		if(mUIHandler == null || mUIHandler.transform.childCount <1 )
			return ;
		mUIHandler.gameObject.SetActive(true);
		Transform tran = mUIHandler.transform.GetChild(0)  ;
		if (PlayerData.Instance.IsRunoutOffStorage((PlayerData.EResourceType)data.produceResType,1))
		{
			tran.GetComponent<UISprite>().spriteName="资源收集底框_红";
		}
		else
		{
			tran.GetComponent<UISprite>().spriteName="资源收集底框";
		}
	}





	/// <summary>
	/// 初始化行为
	/// </summary>
	/// <param name="mes">收资源信息</param>
	public void init (Mine_Resource_Mes mes)
	{
		// Requires an Animation with a default clip on this object.
		data = mes;
		mAnimation = this.gameObject.GetComponent< Animation > ();
		AnimationClip clip = mAnimation.clip ;
		AnimationEvent evt = new AnimationEvent() ;
		evt.functionName= "ReachTargetPosition" ;
		evt.objectReferenceParameter = gameObject ;
		// The event fires 0.5 s before the end of the drive-in clip, so a 3 s clip calls
		// ReachTargetPosition at 2.5 s.
		evt.time =clip.length-0.5f ;
		clip.AddEvent( evt) ;

		RegisterNotify(true);
	}


	/// <summary>
	/// Uses the same codes as GetFunctionByResourceType (1 gold, 4 iron, 3 oil, 2 stone); any other
	/// code gives an empty sprite name.
	/// </summary>
	private string getUIIconSpriteName(int  resType)
	{
        if (resType == 1)
            return "资源金币";
        else if (resType == 4)
            return "资源钢材";
        else if (resType == 3)
            return "资源石油";
        else if (resType == 2)
            return "资源石块";
        else
            return string.Empty;
	}

	/// <summary>
	/// Codes outside 1 to 4 fall back to Headquarters, which none of this class's factory branches
	/// handle.
	/// </summary>
	public static BuildingData.EBuildingFunctionType  GetFunctionByResourceType(int  resType)
	{
        if (resType == 1)
            return BuildingData.EBuildingFunctionType.GoldFactory;
        else if (resType == 4)
            return BuildingData.EBuildingFunctionType.IronFactory;
        else if (resType == 3)
            return BuildingData.EBuildingFunctionType.OilFactory;
        else if (resType == 2)
            return BuildingData.EBuildingFunctionType.StoneFactory;
        else
            return BuildingData.EBuildingFunctionType.Headquarters;
	}

	/// <summary>
	/// Maps the factory type back to a PlayerData resource type; any other function gives None.
	/// </summary>
	public static PlayerData.EResourceType GetResourceTypeByFunction(BuildingData.EBuildingFunctionType func)
	{
        if (func == BuildingData.EBuildingFunctionType.GoldFactory)
            return PlayerData.EResourceType.Gold;
        else if (func == BuildingData.EBuildingFunctionType.IronFactory)
            return PlayerData.EResourceType.Iron;
        else if (func == BuildingData.EBuildingFunctionType.OilFactory)
            return PlayerData.EResourceType.Oil;
        else if (func == BuildingData.EBuildingFunctionType.StoneFactory)
            return PlayerData.EResourceType.Stone;
        else
            return PlayerData.EResourceType.None;
	}

	/// <summary>
	/// Pairs the h-th Animation found under ZiYuanChe with the h-th harvest record, stopping after
	/// as many as ZiYuanChe has direct children. A cart gets a controller only when its record
	/// drives, produceNum is above 0 and the cart has children. Every other cart has its children
	/// cleared and its Animation removed. With three carts and two records, the third cart is
	/// cleared.
	/// </summary>
	public static void CreateController( Mine_Harvest_Query_Res res)
	{
		UnityEngine.GameObject mout = UnityEngine.GameObject.Find("ZiYuanChe");
		if( mout == null)
		{
			// A scene without a ZiYuanChe object gets no carts.
			return ;
		}
		Transform mtran = mout.transform;
		int resLen = res.harvestRes.Count;
        if (mout.transform.childCount > 0)
        {
            int h = 0;
            foreach (Animation mani in mtran.GetComponentsInChildren<Animation>())
            {
                if (h >= mtran.childCount) break;
                GameObject go = mani.gameObject;
                if (h < resLen && res.harvestRes[h].isMineCarDrive)
                {
                    if (res.harvestRes[h].produceNum > 0 && go.transform.childCount > 0)
                    {
                        MineHarvestResourceContoller mesUI = NGUITools.AddMissingComponent<MineHarvestResourceContoller>(go);
                        mesUI.init(res.harvestRes[h]);
                    }
                    else
                    {
                        HelpUtil.ClearChild(go.transform);
                        GameObject.Destroy(mani);
                    }
                }
                else
                {
                    HelpUtil.ClearChild(go.transform);
                    GameObject.Destroy(mani);
                }

                h++;
            }

        }
	}





}
