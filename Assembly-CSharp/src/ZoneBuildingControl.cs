/*
 * Controls one zone island on the mine map, identified by its GameObject name. Initialize records
 * the local position, builds ZoneBuildingData from the name, registers it with ResourceMineData,
 * subscribes to UnlockResourceIsland, and hides every island except the base one. UpdateStatus
 * shows the island. On initial setup a locked island has its renderers disabled and is lowered by
 * 50, while unlocked and base islands get a fog-of-war revealer. Non-base islands get a
 * MineBuildingTips from GUIMine. When an unlock notification names this island, unlock restores
 * its renderers and position. OnTap opens GUIMineDialog for the island.
 */
using UnityEngine;
using System.Collections;
using System;
using rennotia;

public class ZoneBuildingControl : MonoBehaviour {
    public ResourceMineData.ZoneBuildingData data;
    //弹出窗口成功动画
    private GameObject successAnimation;
    //记录原始位置
    private Vector3 originalPos;
    
    private MineBuildingTips zoneBuildingTips;
    //当前掠夺岛对象是否是基地包围的资源岛
    private bool isBaseBuilding;

    //初始化
    public void Initialize() {
        // Captured before any lowering, so unlock can put the island back.
        originalPos = transform.localPosition;
        InitData();        
        if (data.reszMineID != ResourceMineData.MineBuildingData.baseBuildingResMineID) {
            isBaseBuilding = false;
            //自由掠夺岛先隐藏
            Hide();
        } else {
            isBaseBuilding = true;
        }
    }
    
    //更新状态
    public void UpdateStatus(bool isinit=true) {
        // The lowering is relative to the current position, so each isinit call on a locked island
        // moves it down another 50. unlock returns it to originalPos.
        Show();

        if (isinit) {
            if(!data.Zone_Info_Mes.isUnlock){
                MeshRenderer[] allchildrenRenders=gameObject.transform.GetComponentsInChildren<MeshRenderer>(true);
                foreach(MeshRenderer mr in allchildrenRenders){
                    if(mr.enabled==true)
                        mr.enabled=false;
                }

                transform.localPosition =transform.localPosition-new Vector3(0,50,0);
            }else{
                SetFOW();
            }
        }       
        
        //除了基地对象都要添加提示
        if (!isBaseBuilding) {
            // The tip is requested once and cached, while SetZoneData is reapplied on every call.
            if(zoneBuildingTips==null){
                zoneBuildingTips = GUIManager.Instance.GetWindow<GUIMine>().RegisterZoneBuildingTips(this);
            }
            
            if (zoneBuildingTips){
                zoneBuildingTips.SetZoneData(this);
            }
        } else {
            //基地范围对象添加视野控制
            SetFOW();
        }
    }
    
    //解锁
    private void unlock(object[] obj){
        // obj[0] is the unlocked resMineID, compared through its string form, and only a match
        // changes this island. SetFOW runs first. Then every child renderer, including those on
        // inactive objects, is enabled and the position is restored.
        if(data.reszMineID==int.Parse(obj[0].ToString())){
            SetFOW();
            MeshRenderer[] allchildrenRenders=gameObject.transform.GetComponentsInChildren<MeshRenderer>(true);
            foreach(MeshRenderer mr in allchildrenRenders){
                if(mr.enabled==false)
                    mr.enabled=true;
            }
            transform.localPosition =originalPos;
            
            if(data.Zone_Info_Mes!=null)
                data.Zone_Info_Mes.isUnlock=true;
        }
    }

    //设置可见野
    private void SetFOW() {
        // Any existing revealer is destroyed and a new one is added with range 130 to 180, a
        // line-of-sight check every update, and the attacker FOW system. Destroy is deferred to
        // the end of the frame, so both components coexist briefly.
        FOWRevealer fowrevealer = gameObject.GetComponent<FOWRevealer>();
        if (fowrevealer != null) {
            GameObject.Destroy(fowrevealer);
        }
        
        fowrevealer = gameObject.AddComponent<FOWRevealer>();
        fowrevealer.range = new Vector2(130f, 180f);
        fowrevealer.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        fowrevealer.fowSystem = FOWManager.Instance.FOWSystemAttacker;
    }

    //点击回调
    public void OnTap() {
        //新手期 之前的建筑可以点  新手期间其他地块不能点击
        if(GuideManager.Instance.ableGuide && data.reszMineID!=101){
            return ;
        }
        // A non-base island needs an unlocked Zone_Info_Mes and fetches fresh data from the server
        // before the dialog opens. The base island opens the dialog immediately at its own
        // position.
        if (data.reszMineID != ResourceMineData.MineBuildingData.baseBuildingResMineID) {
            //解锁了可以点击
            if(data.Zone_Info_Mes==null || !data.Zone_Info_Mes.isUnlock)
                return;
            Debug.Log("resMineID:"+data.reszMineID+" resMineInstanceID:"+data.Zone_Info_Mes.resMineID);
            data.UpdateFromServer(()=>{
                ResourceMineData.Instance.selectZoneData = data;

                GUIManager.Instance.GetWindow<GUIMine>().HideLogUI();
                object[] paraObj = new object[2] { transform.position, true };
                ResourceMineData.Instance.selectMineData = null;
                
                //第二个位置会出现超过设备屏幕外
                GUIManager.Instance.ShowWindowAsync<GUIMineDialog>(new Vector3(Int32.MaxValue, 0, 0), (gui)=>{
                    gui.SetContent(transform.position, true);
                });
            });
        } else {
            ResourceMineData.Instance.selectZoneData = data;
            
            GUIManager.Instance.GetWindow<GUIMine>().HideLogUI();
            ResourceMineData.Instance.selectMineData = null;
            GUIManager.Instance.ShowWindowAsync<GUIMineDialog>(transform.position);
        }
    }
    
    //隐藏
    private void Hide() {
        gameObject.SetActive(false);
    }
    
    //显示
    private void Show() {
        gameObject.SetActive(true);
    }
    
    //销毁
    public void Destroy() {
        // Removes the tip object, this island and the subscription. OnDestroy repeats the
        // UnRegister when the component is actually destroyed.
        if (zoneBuildingTips != null) {
            //销毁ResicPopItem资源
            GameObject.Destroy(zoneBuildingTips.gameObject);
        }
        GameObject.Destroy(gameObject);
        if(ObserverManager.Instance!=null){
            ObserverManager.Instance.UnRegister(ObserverManager.EType.UnlockResourceIsland,unlock);
        }
    }
    
    private void OnDestroy() {
        if(ObserverManager.Instance!=null){
            ObserverManager.Instance.UnRegister(ObserverManager.EType.UnlockResourceIsland,unlock);
        }
    }
    
    //播放成功动画
    private IEnumerator playSuceessAnimation() {
        //拷贝一份动画实例出来
        GameObject mitem = Instantiate(successAnimation) as GameObject;
        mitem.transform.parent = transform;
        mitem.transform.localScale = Vector3.one;
        mitem.transform.localPosition = Vector3.zero;
        mitem.SetActive(true);
        yield return new WaitForSeconds(10f);
        mitem.transform.parent = null;
        GameObject.Destroy(mitem);
    }
    
    //初始化数据
    private void InitData() {
        // The GameObject name is the resMineID: pvp_zhucheng maps to 10000, and any other name
        // must parse as an integer or int.Parse throws.
        int resMineID = 0;
        if (gameObject.name == "pvp_zhucheng") {
            resMineID = 10000;
        } else {
            resMineID = int.Parse(gameObject.name);
        }
        data = new ResourceMineData.ZoneBuildingData(resMineID);
        data.zbuilding = this;
        ResourceMineData.Instance.InitBuildingDataByZoneControl(data);

        // The Building layer is what MineCameraControl's tap raycast looks for before it forwards
        // OnTap to this object.
        gameObject.layer = LayerMaskDefine.Building;

        // Registered here and removed in Destroy() and when the component is destroyed.
        ObserverManager.Instance.Register(ObserverManager.EType.UnlockResourceIsland,unlock);
    }
}
