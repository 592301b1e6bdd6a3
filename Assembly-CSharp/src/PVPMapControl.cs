/*
 * Keeps the PVP map markers in step with PVPData's point list and answers queries about them.
 * updateMapData releases the old markers, spawns one per point in positionID order, caches them in
 * guankaList and links neighbours with direction arrows. Taps forwarded by the camera control
 * reach clickOnGuanka3D, where the marker decides whether the shared jiantou follows it.
 * lastWinGuangka, defaultGuankaForJiantou and getGuanka3DControlByID scan guankaList, so they
 * return null until updateMapData has filled it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using rennotia;

public class PVPMapControl : MonoBehaviour
{
		public GameObject		guanka3D;
		public GameObject		jiantou;
		public GameObject		guankaCollections;
		private Guanka3DControl[] guankaList;
		private static PVPMapControl instance;
        public static PVPMapControl Instance {
            get {
                if (instance == null) {
                    // Found lazily in the scene; stays null if no PVPMapControl exists.
                    instance = FindObjectOfType<PVPMapControl>();
                }
                return instance;
            }
        }
		
		[HideInInspector]
		public bool isShowIntroduce = false;
		
		/// <summary>
		/// obj is the hit collider's object, a child model; the Guanka3DControl sits on its parent.
		/// </summary>
		public void clickOnGuanka3D(GameObject	obj) { 
				if (obj.transform.parent == null)
				{
						return;
				}
				if (obj.transform.parent.GetComponent<Guanka3DControl>()  == null)
				{
						return;
				}
				bool ableTiJiantou = false;
				obj.transform.parent.GetComponent<Guanka3DControl>().OnClick(out ableTiJiantou);
				if (ableTiJiantou)
				{
						// Places jiantou's parent one unit above the clicked marker.
						jiantou.transform.parent.localPosition = obj.transform.parent.localPosition + new Vector3(0, 1, 0);
				}
		}

		public void setJianTouForObj()
		{
				Guanka3DControl defaultgk = defaultGuankaForJiantou;
				if (defaultgk!=null)
				{
						jiantou.transform.parent.localPosition = defaultgk.transform.localPosition + new Vector3(0, 1, 0);
				}
		}

        public void setGuankaHeight() {
            if(guankaList==null || guankaList.Length == 0)
            {
                return;
            }
            foreach (Guanka3DControl item in guankaList) {
                //设置高度
                RaycastHit hit;
                if (Physics.Raycast(item.gameObject.transform.position + new Vector3(0, 1000, 0), new Vector3(0, -1, 0), out hit, 2000, 1 << LayerMaskDefine.Ground)) {
                    item.gameObject.transform.position = new Vector3(hit.point.x, hit.point.y, hit.point.z);
                }
            }
        }

		public void setEnemyUnitList()
		{
				Guanka3DControl defaultgk = defaultGuankaForJiantou;
				if (defaultgk == null) {
						// Selects the default marker's point, or clears the selection when there
						// is none.
						PVPData.Instance.selectGuanKa = null;
				}
				else
				{
						PVPData.Instance.selectGuanKa = defaultgk.mData;
				}
		}
		
		public void updateMapData(Semiautomatic_Info_Res res)
		{		
				// Without a point list, the existing markers are left untouched.
				if (PVPData.Instance.pvpInfoData == null || PVPData.Instance.pvpInfoData.pointList == null)
				{
						return;
				}
				guankaList = guankaCollections.GetComponentsInChildren<Guanka3DControl>();
				foreach (Guanka3DControl item in guankaList) {
					// Release without true keeps each old marker's GameObject.
					item.Release();
				}
				guankaList = null;


				if (PVPData.Instance.pvpInfoData!=null && PVPData.Instance.pvpInfoData.pointList!=null)
				{
						// Ascending positionID, so markers are created, and appended under
						// guankaCollection, in that order.
						PVPData.Instance.pvpInfoData.pointList.Sort(Comparison);
				}

                List<int> listPoints = LocalConfigManager.Instance.getAllDicPointId();
				// pvpInfoData and its pointList are checked before the markers are released.
				foreach (Semiautomatic_Info_Res.Point_Mes item in PVPData.Instance.pvpInfoData.pointList)
				{
						GameObject go = GameObject.Instantiate(guanka3D) as GameObject;
						go.GetComponent<Guanka3DControl> ().updateData (item);
				        // The marker whose positionID equals the last config id is drawn at double
				        // scale; listPoints must not be empty.
				        if (item.positionID.Equals(listPoints[listPoints.Count - 1]))
				        {
				            //最后一关，比别的大一点
				            go.transform.localScale = new Vector3(2,2,2);
				        }
				}
				guankaList = guankaCollections.GetComponentsInChildren<Guanka3DControl>();
				
				guankaList.OrderBy(u => u.positonId);
                //这样写比较耗费效率
				IEnumerator ss = guankaList.GetEnumerator();
				// ss runs one step ahead of the ForEach, so each marker u gets an arrow to the
				// next one in guankaList; A, B, C gives A→B and B→C, and C stops when MoveNext
				// fails. Nothing is drawn without a default marker.
				ss.MoveNext();				
				guankaList.ToList().ForEach(u => {
						Guanka3DControl item1 = ss.Current as Guanka3DControl;
						if (!ss.MoveNext()) {
								return ;
						}
						if (instance.defaultGuankaForJiantou == null)
						{
								return;
						}
						u.updateDataForDirection(ss.Current as Guanka3DControl, instance.defaultGuankaForJiantou);
				});

		}


		
        //查询最小值是自己实现的比较器
        private int Comparison(Semiautomatic_Info_Res.Point_Mes p1, Semiautomatic_Info_Res.Point_Mes p2) {
            // Subtraction gives ascending order: 3 and 7 yield -4, so 3 comes first.
            return p1.positionID - p2.positionID;
        }
       

        /// <summary>
        /// First marker with this positionID, or null before updateMapData or when absent.
        /// </summary>
        public Guanka3DControl getGuanka3DControlByID(int id)
        {
				if (guankaList == null)
				{
						return null;
				}

                foreach (Guanka3DControl item in guankaList) {
                    if(item.positonId == id)
                    {
                        return item;
                    }
                }
                return null;
        }
        
        //清理你看
        public void clearUnUseGuanka()
        {
                Guanka3DControl[] temp = guankaCollections.GetComponentsInChildren<Guanka3DControl>();
                foreach (Guanka3DControl item in temp) {
                    // Release(true) detaches and destroys every marker under the collection.
                    item.Release(true);
                }
                temp = null;
        }
		
		//最后获胜关卡		
		public Guanka3DControl lastWinGuangka
		{
				// Last marker in guankaList order whose point type is 1, or null.
				get {
						if (guankaList == null)
						{
								return null;
						}

						Guanka3DControl ctrl  = null;
						guankaList.OrderBy(u => u.positonId);
						foreach (Guanka3DControl gk in guankaList) {
								if (gk.mData.type == 1)
								{// 胜利关卡
									ctrl = gk;
								}
						}
						return ctrl;
				}
		}

		//数据为0
		public Guanka3DControl defaultGuankaForJiantou
		{
				// First marker in guankaList order whose type is 0 or 2; null if none.
				get {
						if (guankaList == null)
						{
								return null;
						}

						guankaList.OrderBy(u => u.positonId);
						Guanka3DControl ctrl  = null;
						foreach (Guanka3DControl gk in guankaList) {
								if (gk.mData.type == 0)
								{
										return gk;
								}

								if (gk.mData.type == 2)
								{
										ctrl = gk;
										return gk;
								}
						}
						return ctrl;
				}
		}
	
}
