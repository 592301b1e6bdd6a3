/*
 * Places one PVP map marker on the ground, builds its 3D model, and reacts to clicks and reward
 * events for it. updateData positions the object from the config coordinate for mData's
 * positionID, picks a flag or chest model from chestType and type, and registers rewardBox and
 * closeAnimation with ObserverManager; OnDestroy unregisters them. OnClick either starts the
 * one-time chest reward through playXiangzi, or selects the stage and draws an arrow via
 * clickForDirection. updateDataForDirection draws the arrow from this marker to another one. The
 * click and the reward event share firstTime, so a chest pays out through only one of them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class Guanka3DControl : MonoBehaviour
{
		public GameObject		guankaCollection;
		public GameObject		guankaModel3D;
		public GameObject		xiangzi3D1;
		public GameObject		xiangzi3d1Effect;
		public GameObject		xiangzi3D2;
		public GameObject		xiangzi3d2Effect;
		public GameObject		jiantou3D;
		public GameObject		hongqi;
		public GameObject       baiqi;
		public GameObject       JianTou_WangPai1;
		public GameObject       JianTou_WangPai2;
		public GameObject       JianTou_WangPai3;
		public GameObject       guankaDesc;

		/// <summary>
		/// Point data for this marker; positonId and every click or arrow method read it, and
		/// Release sets it back to null.
		/// </summary>
		public Semiautomatic_Info_Res.Point_Mes mData;
		
		/// <summary>
		/// Prefab picked in updateData; it is a field, so its value carries over between calls.
		/// </summary>
		private GameObject temp;
		/// <summary>
		/// Spawned model instance, a child of this object; arrows are parented to it, and its
		/// position is their endpoint.
		/// </summary>
		public GameObject v_guanka;
		private GameObject v_guankaDesc;
		private GameObject v_jiantou;
		private GameObject v_xiangziEffect;
		private GameObject v_direction;
		
		private bool beInit = false;
		/// <summary>
		/// True until the chest is claimed through either playXiangzi or the RewardPvpBox event;
		/// whichever runs first clears it.
		/// </summary>
		private bool firstTime = true;

		private Vector3 offset;
		
		private void init() {
				offset = new Vector3 (0, 0, 0);
		}

		private void rewardBox(params object[] data)
		{
				// data[0] carries the event's positionID, parsed to int; only the matching marker
				// reacts, and only once.
				if (mData!=null && int.Parse(data[0].ToString()) == mData.positionID && firstTime)
				{
						// Cleared before anything else, so a repeated event or a later click
						// cannot open the chest window a second time.
						firstTime = false;
						closeAnimation(null);
						
						PVPData.Instance.battleGuanKa = mData;
						GUIManager.Instance.GetWindow<GUIPVP> ().handleForChild (GUIPVP.HANDLE_CHILD.XIANGZI, mData);
				}
		}
		
		private void closeAnimation(params object[] data)
		{
				if (v_guanka == null)
				{
						return;
				}
				// The chest glow lives in a child named baoxiang_Effect; models without one are
				// skipped by the null check.
				Transform effObj = v_guanka.transform.FindChild("baoxiang_Effect");
				if (effObj != null)
				{
						effObj.gameObject.SetActive(false);
						ParticleSystem[] effects = effObj.GetComponentsInChildren<ParticleSystem>();
						foreach (ParticleSystem item in effects)
						{
								item.Stop();
						}
				}
		}

		public void updateData(Semiautomatic_Info_Res.Point_Mes data = null)
		{
				if (!PVPData.Instance.isInCurrentScene (data.positionID)) {
						// Detaching first removes the marker from guankaCollection at once, since
						// Destroy only completes at the end of the frame and callers such as
						// updateMapData read the children right after.
						gameObject.transform.parent = null;
						GameObject.Destroy(gameObject);
						return;
				}
				if (!beInit)
				{
						beInit = true;
						init();
				}
				mData = data;

				DicPointPosition pos = LocalConfigManager.Instance.getDicPointPosition(data.positionID);

				// With no config entry, the marker keeps mData but gets no position, model or
				// event registration.
				if (pos == null)
				{
						return;
				}

				Vector3 p = StrParser.ParseVec3 (pos.coordinate);
				p += offset;
				
				
				gameObject.transform.parent = guankaCollection.transform;
				gameObject.transform.localPosition = p;
				// The y+5 lift only matters if the ground ray misses; on a hit the raycast below
				// overwrites the whole position.
				gameObject.transform.localPosition = new Vector3(p.x, p.y+5, p.z);
				
				//设置高度
				RaycastHit hit;
				// Casts down 2000 units from 1000 above, against the Ground layer only, so the
				// marker lands on terrain within 1000 units above or below its start.
				if (Physics.Raycast(gameObject.transform.position+new Vector3(0, 1000, 0), new Vector3(0, -1, 0), out hit, 2000, 1 << LayerMaskDefine.Ground))
				{
						gameObject.transform.position = new Vector3(hit.point.x, hit.point.y, hit.point.z);
				}
				
				
				PVPData.Instance.selectGuanKa = null;
				
				// chestType 0 is a stage: type 1 shows the red flag, type 0 the white flag, and
				// any other type the generic stage model.
				if (data.chestType == 0)//关卡
				{
						temp = guankaModel3D;
						if (data.type == 1)
						{
								temp = hongqi;
						}
						if (data.type == 0)
						{
								temp = baiqi;
						}
						v_guanka = GameObject.Instantiate(temp) as GameObject;
						v_guanka.transform.parent = gameObject.transform;
						v_guanka.transform.localPosition = Vector3.zero;
				}
				else//宝箱
				{
						// Chest types 1 and 4 share one model, and 2 and 5 the other; 4 and 5
						// differ only by having the glow hidden.
						if (data.chestType == 1 || data.chestType == 4)
						{
								temp = xiangzi3D1;
						}
						if (data.chestType == 2 || data.chestType == 5)
						{
								temp = xiangzi3D2;
						}
						
						// Type 1 and type 2 spawn the plain chest; type 0 also stacks a white flag
						// 0.05 above it; other types spawn nothing.
						if (data.type == 1)
						{
								v_guanka = GameObject.Instantiate(temp) as GameObject;
								v_guanka.transform.parent = gameObject.transform;
								v_guanka.transform.localPosition = Vector3.zero;
								if (data.chestType==4 || data.chestType==5 )
								{
										v_guanka.transform.FindChild("baoxiang_Effect").gameObject.SetActive(false);
								}
						}
						else if (data.type == 2)
						{
								v_guanka = GameObject.Instantiate(temp) as GameObject;
								v_guanka.transform.parent = gameObject.transform;
								v_guanka.transform.localPosition = Vector3.zero;
						}
						else if (data.type == 0)
						{
								v_guanka = GameObject.Instantiate(temp) as GameObject;
								v_guanka.transform.parent = gameObject.transform;
								v_guanka.transform.localPosition = Vector3.zero;
								GameObject v_guanka2 = GameObject.Instantiate(baiqi) as GameObject;
								v_guanka2.transform.parent = v_guanka.transform;
								v_guanka2.transform.localPosition = new Vector3(0, 0.05f, 0);
						}
				}

				// Runs on every updateData that gets this far, including each show() call.
				ObserverManager.Instance.Register (ObserverManager.EType.RewardPvpBox,new ObserverManager.CallBack(rewardBox));
				ObserverManager.Instance.Register (ObserverManager.EType.CloseRewardPvpBoxAnimation,new ObserverManager.CallBack(closeAnimation));
		}

		/// <summary>
		/// Draws an arrow on target's model pointing at clicktarget, after first removing any arrow
		/// already under target.
		/// </summary>
		public void clickForDirection(Guanka3DControl target,Guanka3DControl clicktarget)
		{
				if (target == null)
				{
						return;
				}
		
				foreach (Transform item in target.transform.GetComponentsInChildren<Transform>()) {
			    		// Instantiated copies carry Unity's (Clone) suffix, which is how copies of
			    		// the three arrow prefabs are recognized.
			    		if (item.name == "JianTou_WangPai1(Clone)" || item.name == "JianTou_WangPai2(Clone)" || item.name == "JianTou_WangPai3(Clone)")
			    		{
			    				GameObject.Destroy (item.gameObject);
			    		}
				}

				v_direction = GameObject.Instantiate (selectJiantou(clicktarget.mData.positionID)) as GameObject;
				v_direction.transform.parent = target.v_guanka.transform;
				v_direction.transform.localPosition = Vector3.zero;
				Vector3 distance = clicktarget.v_guanka.transform.position - target.v_guanka.transform.position;
				
				v_direction.transform.LookAt (clicktarget.v_guanka.transform.position);
				
				// For example, a distance of 5.2 units gives needLen 10. After LookAt the arrow's
				// local forward faces the other marker, so it shifts about 0.67 toward it and 0.1
				// up, then scales to (4, 1, 7).
				float needLen = distance.magnitude / 0.52f;
				
				v_direction.transform.Translate(new Vector3(0, 0.1f, needLen/15), Space.Self);
				v_direction.transform.localScale = new Vector3(needLen*0.4f, 1, needLen*0.7f);
		}

		private GameObject selectJiantou(int posId)
		{
				GameObject jiantou = null;
				
				// The destination's DirectionType picks the arrow prefab; any other string yields
				// null.
				switch (LocalConfigManager.Instance.getDicPointPosition(posId).DirectionType) {
						case "JianTou_WangPai1":
								jiantou = JianTou_WangPai1;
								break;
						case "JianTou_WangPai2":
								jiantou = JianTou_WangPai2;
								break;
						case "JianTou_WangPai3":
								jiantou = JianTou_WangPai3;
								break;
				}
				return jiantou;
		}

		/// <summary>
		/// Draws an arrow from this marker toward target. When target is not the default marker,
		/// the arrow is skipped if either end has type 2; an arrow into the default marker is
		/// always drawn.
		/// </summary>
		public void updateDataForDirection(Guanka3DControl target,Guanka3DControl defaulttargetposId)
		{
				if (target == null)
				{
						return;
				}

				if (defaulttargetposId.positonId != target.positonId)
				{
						//自己是宝箱
						if (mData.type == 2)
						{
								return ;
						}
						//目标是宝箱
						if (target.mData.type == 2)
						{
								return ;
						}
				}
				
				v_direction = GameObject.Instantiate (selectJiantou(target.positonId)) as GameObject;
				v_direction.transform.parent = v_guanka.transform;
				v_direction.transform.localPosition = Vector3.zero;
				Vector3 distance = target.v_guanka.transform.position - v_guanka.transform.position;
				
				v_direction.transform.LookAt (target.v_guanka.transform.position);
				
				float needLen = distance.magnitude / 0.52f;

				v_direction.transform.Translate(new Vector3(0, 0.1f, needLen/15), Space.Self);
				//设置缩放值
				v_direction.transform.localScale = new Vector3(needLen*0.4f, 1, needLen*0.7f);
		}
		
		public void show()
		{
				gameObject.SetActive(true);
				// Rebuilds from the stored mData, which spawns a fresh model and registers the
				// handlers again.
				updateData(mData);
		}
		
		public void hide()
		{
				gameObject.SetActive(false);
		}
		
		
		/// <summary>
		/// ableJiantou tells PVPMapControl whether to move the shared arrow marker onto this point;
		/// it is true only for type 2 points.
		/// </summary>
		public void OnClick(out bool ableJiantou)
		{
				ableJiantou = false;
				
				if(mData.type != 2)
				{
						// Only a claimable chest (chestType 1 or 2, type 1) opens, and only while
						// firstTime holds; everything else shows the localized tip.
						if((mData.chestType == 1 || mData.chestType == 2) && mData.type == 1)
						{
								if (firstTime)
								{
										// Started by name, so Release can stop it by the same
										// name.
										StartCoroutine("playXiangzi");
								}
								else
								{
										GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001346, "无挑战次数，重置可再次挑战！"),UIUtil.Color32Define.Green);
								}
						}
						else
						{
								GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001346, "无挑战次数，重置可再次挑战！"),UIUtil.Color32Define.Green);
						}
				}
				else
				{
						// selectGuanKa is set before the window opens; updateData clears it again.
						PVPData.Instance.selectGuanKa = mData;

				        //打开关卡过度信息界面
                        GUIPVP guiPVP = GUIManager.Instance.GetWindow<GUIPVP>();
                        if(guiPVP) {
                                guiPVP.handleForChild(GUIPVP.HANDLE_CHILD.GUANKA, mData);
                        }
                        ableJiantou = true;
						// The arrow starts at the last won marker; with none, clickForDirection
						// returns without drawing.
						clickForDirection(PVPMapControl.Instance.lastWinGuangka, this);
				}
		}

		private IEnumerator playXiangzi() {
				if (!firstTime)
				{
						StopCoroutine("playXiangzi");
						yield return 0;
				}
				else
				{
						// After this, a second click shows the tip, and rewardBox ignores the
						// event for this marker.
						firstTime = false;
				}
	
				Transform effObj = v_guanka.transform.FindChild("baoxiang_Effect");
				if (effObj != null)
				{
						effObj.gameObject.SetActive(false);
						ParticleSystem[] effects = effObj.GetComponentsInChildren<ParticleSystem>();
						foreach (ParticleSystem item in effects)
						{
								item.Stop();
						}
				}
				
				PVPData.Instance.battleGuanKa = mData;
				GUIManager.Instance.GetWindow<GUIPVP> ().handleForChild (GUIPVP.HANDLE_CHILD.XIANGZI, mData);
		}

		/// <summary>
		/// Destroys the spawned model and arrow and clears mData. With isNeed, the marker itself is
		/// detached and destroyed; otherwise it stays under its parent. Afterwards, positonId and
		/// the click and arrow methods need updateData first.
		/// </summary>
		public void Release(bool isNeed = false)
		{
		   if(v_jiantou != null)
		   {
		      GameObject.Destroy(v_jiantou);
		   }
		   if(v_guanka != null)
		   {
		      GameObject.Destroy(v_guanka);
		   }
		   if(v_xiangziEffect != null)
		   {
		      GameObject.Destroy(v_xiangziEffect);
		   }
		   if(v_guankaDesc != null)
		   {
		      v_guankaDesc.GetComponent<guankaTemplateController>().Release();
		   }
			GameObject.Destroy(v_direction);
			if (isNeed)
			{
				gameObject.transform.parent = null;
				GameObject.Destroy(gameObject);
			}
			mData = null;
			
		   StopCoroutine("playXiangzi");
		}

		private void OnDestroy() {
				//释放相关的事件的处理
				if (ObserverManager.Instance != null)
				{
						ObserverManager.Instance.UnRegister(ObserverManager.EType.RewardPvpBox, new ObserverManager.CallBack(rewardBox));
						ObserverManager.Instance.UnRegister(ObserverManager.EType.CloseRewardPvpBoxAnimation, new ObserverManager.CallBack(closeAnimation));
				}
		}

        /// <summary>
        /// Reads mData, so it needs data set by updateData and not yet cleared by Release.
        /// </summary>
        public int positonId {
            get {
                return mData.positionID;
            }
        }

}
