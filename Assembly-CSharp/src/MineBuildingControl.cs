/*
 * Controls one resource-mine building on the map. Initialize takes the building id from the
 * GameObject name, builds a MineBuildingData that points back to this component, and registers for
 * unlock notices. Any building other than the base building is hidden until UpdateStatus shows it.
 * UpdateStatus sinks and hides the meshes of a locked building, or gives an unlocked one a
 * fog-of-war revealer, and it keeps the tips UI current. OnTap opens the mine dialog and runs a
 * harvest query. The unlock handler reverses the locked state when a notice carries this
 * building's resMineID, and Destroy and OnDestroy both unregister that handler.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// MineBuildingView script,挂在VIEW上
/// </summary>
public class MineBuildingControl : MonoBehaviour
{
    #region MineBuildingData Field
    /// <summary>
    /// Created in InitData, whose building field points back to this component; every other member
    /// reads it, so Initialize must run before UpdateStatus or OnTap.
    /// </summary>
    public ResourceMineData.MineBuildingData data;
    #endregion

    /// <summary>
    /// Created lazily in UpdateStatus, and only for buildings other than the base building; Destroy
    /// removes its GameObject together with this one.
    /// </summary>
    private MineBuildingTips mineBuildingTips = null;

    /// <summary>
    /// Set in Initialize. The base building is never hidden and gets no tips; its taps skip the
    /// unlock check and are throttled instead.
    /// </summary>
    bool isBaseBuilding = false;


    /// <summary>
    /// Cleared by a base-building tap and set back by SetAbleToClick after intervalTime seconds.
    /// </summary>
    private bool isAbleClick = true;//防止频繁点击

    private float intervalTime = 1f;//可以点击的时间间隔

    /// <summary>
    /// Looked up again on each Show and cloned by playSuceessAnimation, so the scene object itself
    /// is never moved or destroyed.
    /// </summary>
    private GameObject successAnimation = null;
    //初始化数据
    public void Initialize()
    {
        // Taken before UpdateStatus can sink a locked building by 50 units, so unlock can put it
        // back at this exact position.
        originalPos = this.transform.localPosition;
        InitData();
        if(data.resMineID != ResourceMineData.MineBuildingData.baseBuildingResMineID)
        {
            isBaseBuilding = false;
            Hide();                     //根据data判断未解锁则直接隐藏不显示,后面tip提示的时候再判断
        }
        else
        {
            isBaseBuilding = true;
        }
    }

    /// <summary>
    /// Clones the victory animation under this building at its local origin and keeps it for 10
    /// seconds. It then detaches the clone before destroying it.
    /// </summary>
    IEnumerator playSuceessAnimation()
    {
        GameObject mitem = Instantiate(successAnimation) as GameObject;
        mitem.transform.parent = this.transform;
        mitem.transform.localScale = Vector3.one;
        mitem.transform.localPosition = Vector3.zero;
        mitem.SetActive(true);
        yield return new WaitForSeconds(10f);
        mitem.transform.parent = null;
        Destroy(mitem);

    }
    //根据建筑名字获取resMineID,本地数据dicMineBuilding中查询，构造mineBuildingData实例,并给实例各字段赋对应值，赋值给自己的数据，将汽油地图上的资源建筑中包含该资源ID的放到字段list中,最后将该字段集合赋值给mineBuildingData
    void InitData()
    {
        // The name "pvp_zhucheng" maps to id 10000. Any other name must be a plain integer, or
        // int.Parse throws a FormatException.
        int id = 0;
        if (this.gameObject.name == "pvp_zhucheng")
        {
            id = 10000;
        }
        else
        {
            id = int.Parse(this.gameObject.name);
        }

        //通过建筑名称获取建筑id
        data = new ResourceMineData.MineBuildingData(id);
        data.building = this;
        ResourceMineData.Instance.InitBuildingDataByBuildingControl(data);
        this.gameObject.layer = LayerMaskDefine.Building;
        // Registered here and removed in Destroy() and when the component is destroyed.
        ObserverManager.Instance.Register(ObserverManager.EType.UnlockResourceIsland, unlock);
    }


    //更新建筑状态
    public void UpdateStatus(bool isinit = true)
    {
        Show();
        if (isinit)
        {
            if (!data.mMineInfo.isUnlock)
            {
                // The true argument also collects meshes on inactive children, so none of them
                // shows later when the children are activated.
                MeshRenderer[] meshRenderers = this.gameObject.transform.GetComponentsInChildren<MeshRenderer>(true);
                foreach (MeshRenderer child in meshRenderers)
                {
                    child.enabled = false;
                }
                // The building is moved 50 units down rather than deactivated. unlock restores
                // originalPos directly instead of adding the 50 back.
                this.transform.localPosition = this.transform.localPosition - new Vector3(0, 50, 0); ;
            }
            else
            {
                SetFOW();
            }
        }
        if (!isBaseBuilding)
        {
            if (mineBuildingTips == null)   //如果没得话，就新建一个
            {
                // The tips object is registered with GUIMine once per building; after that, each
                // UpdateStatus call only refreshes its text through SetData.
                mineBuildingTips = GUIManager.Instance.GetWindow<GUIMine>().RegisterMineBuildingTips(this);
            }
            if (mineBuildingTips)
            {
                mineBuildingTips.SetData(this);     //更新资源岛建筑文字ui数据
            }
        }
        else
        {
            SetFOW();
        }
    }
    /// <summary>
    /// Restored by unlock; see Initialize.
    /// </summary>
    Vector3 originalPos=Vector3.zero;

    
    //点击
    public void OnTap()
    {
        // While the guide is active, only resMineID 101 reacts to taps.
        if (GuideManager.Instance.ableGuide && data.resMineID != 101)
        {
            return;
        }
        if (data.resMineID != ResourceMineData.MineBuildingData.baseBuildingResMineID)
        {
            // Taps on a building that is locked or has no mine info are ignored, so no dialog,
            // notice or harvest query follows.
            if (data.mMineInfo == null || !data.mMineInfo.isUnlock)
            {
                return;
            }

            Debug.Log(string.Format("resMineID:{0} resMineInstanceID:{1}", data.resMineID, data.mMineInfo.resMineInstanceID));

            // The dialog opens only inside the UpdateFromServer callback, so it shows refreshed
            // data. selectZoneData is cleared so that the mine is the only selection.
            data.UpdateFromServer(delegate ()
            {
                ResourceMineData.Instance.selectMineData = this.data;
                GUIManager.Instance.GetWindow<GUIMine>().HideLogUI();
                ResourceMineData.Instance.selectZoneData = null;
                GUIManager.Instance.ShowWindowAsync<GUIMineDialog>(this.transform.position);
            });

            // This null-payload notice goes out at once. The per-resource notices with an array
            // payload may follow after the harvest query returns.
            ObserverManager.Instance.Notify(ObserverManager.EType.MineBuildingClick, null);

            NetSender.Instance.Mine_Harvest_Query_Req((p) =>
            {
                Mine_Harvest_Query_Res _res = (Mine_Harvest_Query_Res)p.data;
                // A resource is reported only if the error code is 10000, the list is non-empty,
                // the building is in SelfContend state, the resource type matches and
                // produceMuduls is above zero. The payload is [mineBuildingID, produceMuduls,
                // mineResourceNum].
                if (_res.errorCode == 10000 && _res.harvestRes.Count > 0)//需要采集
                {
                    if (data != null && data.mineBuildingState == ResourceMineData.EMineBuildingState.SelfContend)
                    {
                        foreach (var item in _res.harvestRes)
                        {
                            if (item.produceResType == data.mMineInfo.produceResType && item.produceMuduls > 0)
                            {
                                object[] obj = new object[] { data.dicMineBuilding.mineBuildingID, item.produceMuduls, item.mineResourceNum };
                                ObserverManager.Instance.Notify(ObserverManager.EType.MineBuildingClick, obj);
                            }
                        }
                    }
                }
            });
        }
        else
        {
            // The base building opens the dialog at once, without a server refresh, then ignores
            // taps for intervalTime (1 second).
            if (isAbleClick)
            {
                ResourceMineData.Instance.selectMineData = this.data;
                ResourceMineData.Instance.selectZoneData = null;
                GUIManager.Instance.GetWindow<GUIMine>().HideLogUI();
                GUIManager.Instance.ShowWindowAsync<GUIMineDialog>(this.transform.position);
                isAbleClick = false;
                // Invoke looks the method up by name, so renaming SetAbleToClick would leave
                // isAbleClick false for good.
                Invoke("SetAbleToClick", intervalTime);
            }
        }
    }

    void SetAbleToClick()
    {
        isAbleClick = true;
    }



    private void Hide()
    {
        this.gameObject.SetActive(false);
    }

    private void Show()
    {
        this.gameObject.SetActive(true);
        successAnimation = GameObject.Find("Ziyuanditu_Shengli_Animation");
        // LastWinResourceMine is cleared before the coroutine starts, so the animation plays on
        // only one Show. StartCoroutine also looks up playSuceessAnimation by name.
        if (ResourceMineData.Instance.LastWinResourceMine != null &&
            ResourceMineData.Instance.LastWinResourceMine.resMineID == this.data.resMineID)
        {
            ResourceMineData.Instance.LastWinResourceMine = null;
            StartCoroutine("playSuceessAnimation");
        }


    }

    /// <summary>
    /// Any existing revealer is replaced with a new one: range (130, 180), line-of-sight check on
    /// every update, attached to FOWSystemAttacker. Calling this repeatedly still leaves a single
    /// revealer.
    /// </summary>
    private void SetFOW()
    {

        FOWRevealer showfow = this.gameObject.GetComponent<FOWRevealer>();
        if (showfow != null)
        {
            Destroy(showfow);
        }

        showfow = this.gameObject.AddComponent<FOWRevealer>();
        showfow.range = new Vector2(130, 180);
        showfow.lineOfSightCheck = FOWSystem.LOSChecks.EveryUpdate;
        showfow.fowSystem = FOWManager.Instance.FOWSystemAttacker;
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Destroy()
    {
        if(mineBuildingTips != null)
        {
            Destroy(mineBuildingTips.gameObject);
        }
        Destroy(this.gameObject);
        if (ObserverManager.Instance != null)
            ObserverManager.Instance.UnRegister(ObserverManager.EType.UnlockResourceIsland, unlock);
    }

    private void OnDestroy()
    {
        if (ObserverManager.Instance != null)
            ObserverManager.Instance.UnRegister(ObserverManager.EType.UnlockResourceIsland, unlock);
    }

    /// <summary>
    /// obj[0] goes through ToString before int.Parse, so the payload may be an int or a numeric
    /// string. Other ids are ignored. For a match, the locked state set by UpdateStatus is
    /// reversed: fog reveal, meshes shown, position restored and isUnlock set.
    /// </summary>
    void unlock(params object[] obj)
    {
        if (this.data.resMineID == int.Parse(obj[0].ToString()))
        {
            SetFOW();
            MeshRenderer[] meshRenderers = this.gameObject.transform.GetComponentsInChildren<MeshRenderer>(true);
            foreach (MeshRenderer child in meshRenderers)
            {
                child.enabled = true;
            }
            this.transform.localPosition = originalPos;

            if (data.mMineInfo != null)
            {
                data.mMineInfo.isUnlock = true;
            }
        }
    }
}
