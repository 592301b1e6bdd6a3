/*
 * Lets a game object react to observer events set up in the inspector. Each NotifyEventReceiver
 * entry pairs an ObserverManager event type with an EventDelegate. Start registers every entry's
 * OnNotify with ObserverManager and then runs each entry once. When an event arrives, OnNotify
 * hands the entry to its owning NotifyReceiver, which queues it without duplicates and drains the
 * queue in a coroutine, executing one delegate every half second. The public methods read game
 * data and either toggle the mNotify marker or refresh a child PlayerWealthResourceItem, so the
 * entries' delegates can point at them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace BRAVIREN
{
	//单纯的挂接到gameObject上，对gameObject上关注的事件  work
	public  class NotifyReceiver :MonoBehaviour
	{
		[System.Serializable]
		public class NotifyEventReceiver
		{
			//响应新消息
			public ObserverManager.EType mNotifyType = ObserverManager.EType.Invalid ;
			/// <summary>
			/// Must reference the owning NotifyReceiver; if it is left null, OnNotify does nothing
			/// and the event is dropped.
			/// </summary>
			public NotifyReceiver mHandler;
			public EventDelegate OnHandleNotify ;

			/// <summary>
			/// The event payload is ignored; only the entry itself is passed on to the handler's
			/// queue.
			/// </summary>
			public void OnNotify ( params object[] data )
			{
				if(mHandler != null)
					mHandler.ExcuteNotify( this ) ;
			}
		}

		public NotifyEventReceiver[] NotifyReceivers;
		public bool hideNotifyOnclick=false;
		public GameObject mNotify;
		public bool SkipStart = false;


		void Awake()
		{
			// The marker starts hidden, and Start's first run of the entries decides whether it
			// shows.
			if(mNotify)	mNotify.gameObject.SetActive(false);
		}
		// Use this for initialization
		bool started =false  ;
		void Start ()
		{
			// Each entry is executed once right after registering, so the marker reflects current
			// data without waiting for a first event.
			RegisterNotify(true);
			if ( NotifyReceivers != null && NotifyReceivers.Length > 0 )
			{
				foreach (NotifyEventReceiver receiver in NotifyReceivers)
				{
					ExcuteNotify(receiver);
				}
			}
			started = true  ;
		}

		void OnDestroy()
		{
			// If the ObserverManager instance is already null, unregistering is skipped.
			if(ObserverManager.Instance!=null)
				RegisterNotify (false);
		}

		void OnClick()
		{
			if(hideNotifyOnclick && mNotify)
			{
				mNotify.SetActive(false);
			}
		}

		/// <summary>
		/// Pending entries in arrival order, each at most once; CoroutineExcuteOnNotify drains
		/// them.
		/// </summary>
		List< NotifyEventReceiver > list = new List< NotifyEventReceiver >();
		void RegisterNotify(bool register)
		{
			if (NotifyReceivers == null || NotifyReceivers.Length < 1)
				return ;
			foreach (NotifyEventReceiver receiver in NotifyReceivers)
			{
				if (register)
				{
					ObserverManager.Instance.Register(receiver.mNotifyType, receiver.OnNotify);
				}
				else
				{
					ObserverManager.Instance.UnRegister(receiver.mNotifyType, receiver.OnNotify);
				}
			}
		}

		float    lastNotify =0 ; 
		/// <summary>
		/// A drain coroutine starts only when more than 0.5 s of real time has passed since the
		/// previous call, and every call moves that mark. Calls at 10.0 s and 10.3 s start one
		/// coroutine, and the second call only adds to the list. A later call at 11.0 s starts
		/// another coroutine.
		/// </summary>
		void ExcuteNotify( NotifyReceiver.NotifyEventReceiver EventReceiver)
		{
			if( ! list.Contains(EventReceiver))
			{
				list.Add (EventReceiver)   ;
			}
		
			if( Time.realtimeSinceStartup - lastNotify > 0.5f )
			{
				this.StartCoroutine(CoroutineExcuteOnNotify());
			}
			lastNotify = Time.realtimeSinceStartup ;
		}

		IEnumerator CoroutineExcuteOnNotify()
		{
			// Takes the oldest entry, runs its delegate, then waits 0.5 s before the next one, so
			// three queued entries finish over about 1.5 s.
			while( list.Count > 0 )
			{
				NotifyEventReceiver excutor = list[0];
				list.Remove(excutor) ;
				if (excutor.OnHandleNotify != null)
				{
					excutor.OnHandleNotify.Execute();
				}
				yield return new WaitForSeconds( 0.5f) ;
			}
		}

		public void OnActivityNotify()
		{
			if(mNotify)	mNotify.SetActive( GameDataManager.Instance.activityData.isHaveUnsignActivity());
		}

		public void OnArmydateChange()
		{
			// Relies on a PlayerWealthResourceItem being present among the children.
			PlayerWealthResourceItem iconItem = this.GetComponentInChildren<PlayerWealthResourceItem>( ) ;
			iconItem.UpdateSelf() ;
		}


		public void OnRoleDataChange()
		{
			PlayerWealthResourceItem iconItem = this.GetComponentInChildren<PlayerWealthResourceItem>( ) ;
			// With SkipStart set, the first call writes the PlayerData values directly without the
			// counting animation and clears the flag. Later calls go through UpdateSelf.
			if( SkipStart)
			{
				SkipStart =false ;
				int num = PlayerData.Instance.GetResourceNum(iconItem.FunctionType);
				int limit = PlayerData.Instance.GetResourceLimit(iconItem.FunctionType);

				
				iconItem.SetResource(num, limit);
			}else
			{
				iconItem.UpdateSelf() ;
			}
			
		}

		public void OnTaskDataChange()
		{
			bool b = TaskData.Instance.IsAnyTaskReceiveAble() ;
			if(mNotify)	mNotify.SetActive(b);
		}

		public void OnStrgicPoit()
		{
			int  num = StrategicData.Instance.GetExtraPoint();
			if(mNotify)	mNotify.SetActive(num > 0);
		}

		public void OnClassStarLVNotify()
		{
			if(mNotify)	mNotify.SetActive(ArmyData.Instance.IsAnyUnitClassChange()||ArmyData.Instance.IsAnyUnitStarChange())	;		
		}

		public void OnDepotOwnRes()
		{			
			if(mNotify)	mNotify.SetActive(GameDataManager.Instance.depotData.IsAnyNewGot()) ;		
		}
        
        //新好友addressbook消息提示
        public void OnChatNotifyNum(params object[] data)
        {
			GUIChat win = GUIManager.Instance.GetWindow<GUIChat>();
			// While the chat window is shown, the notify count is reset and the marker and label
			// are left as they are.
			if(win != null && win.IsShow)
			{
				SocialData.Instance.resetNotifyNum();
				return;
			}

			if(mNotify)	mNotify.SetActive( SocialData.Instance.IsHaveNewNotify() > 0) ;	
            // The Label child shows the count, or empty text when the count is zero.
            UIUtil.SetChildTextInSafe(transform, "Label", SocialData.Instance.IsHaveNewNotify() > 0 ?( "" + SocialData.Instance.IsHaveNewNotify()) : "");
        }
	}
}
