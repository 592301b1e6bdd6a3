/*
 * Spawns an animated delivery object when the mall medal data reports resources ready to collect,
 * and moves it through arriving, waiting and leaving phases. Create loads the prefab, attaches
 * this component and calls init, which schedules Comming to start the clip. Update checks
 * distances each frame. When the animated child nears the root, it calls Stay, which stops the
 * clip and shows a clickable world-space harvest icon. Once leaving and close to end, the object
 * destroys itself. A click harvests when possible and then calls ForeWard, which resumes the clip
 * and hides the icon.
 */
using UnityEngine;

public class MallMedalZhishengjiContoller : MonoBehaviour
{
    /// <summary>
    /// Child animation whose transform the clip moves; both the arrival and departure distance
    /// checks measure this transform.
    /// </summary>
    Animation mAnimation;
    MedalData.MallMedalInfoData MallMedalInfoData;
    BuildingUIHandler mUIHandler;

    /// <summary>
    /// Phase flags, always assigned together so that at most one is true after Comming, Stay or
    /// ForeWard.
    /// </summary>
    bool isComing;
    bool isStaying;
    bool isLeaving;
    bool registed;

    /// <summary>
    /// Compared with the animated child's local position, not its world position, to detect the end
    /// of departure.
    /// </summary>
    Vector3 end = new Vector3(-282.6f, 47.9f, 209.1f);
    /// <summary>
    /// Seconds into the clip where playback resumes after Stay has stopped it.
    /// </summary>
    float stayTime = 5.3f;

    void _OnClick(GameObject go)
    {
        if (MallMedalInfoData.IsCanHarvst)
        {
            MallMedalInfoData.GatherResource();
            if (mUIHandler != null)
            {
                mUIHandler.gameObject.SetActive(false);
            }
            GUITips.ReleaseHarvestResourceIcon(transform, BuildingData.EBuildingFunctionType.GoldFactory, MallMedalInfoData.Mall_Medal_Info_Res.goldStorge);
            GUITips.ReleaseHarvestResourceIcon(transform, BuildingData.EBuildingFunctionType.OilFactory, MallMedalInfoData.Mall_Medal_Info_Res.oilStorge);
            GUITips.ReleaseHarvestResourceIcon(transform, BuildingData.EBuildingFunctionType.IronFactory, MallMedalInfoData.Mall_Medal_Info_Res.ironStorge);
            GUITips.ReleaseHarvestResourceIcon(transform, BuildingData.EBuildingFunctionType.StoneFactory, MallMedalInfoData.Mall_Medal_Info_Res.stoneStorge);
            ThirdSDKManager.Instance.DoCountPlayerResource(MallMedalInfoData.Mall_Medal_Info_Res.goldStorge, MallMedalInfoData.Mall_Medal_Info_Res.ironStorge, MallMedalInfoData.Mall_Medal_Info_Res.oilStorge, MallMedalInfoData.Mall_Medal_Info_Res.stoneStorge, 0, LocalConfigManager.Instance.GetScriptWordByID(80001347,"资源车收集"));
        }
        // Runs even when nothing was harvestable, so any click sends the object away.
        ForeWard();
    }

    public static void Create()
    {
        // Nothing is spawned unless resources can be harvested, and a failed prefab load quietly
        // aborts.
        if (GameDataManager.Instance.medalData.mallMedalInfo.IsCanHarvst)
        {
            var go = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/ZhiShengJiWuZi");
            if (go == null)
            {
                return;
            }
            var contoller = go.AddMissingComponent<MallMedalZhishengjiContoller>();
            contoller.init(GameDataManager.Instance.medalData.mallMedalInfo);
        }
        
    }
    void init(MedalData.MallMedalInfoData info)
    {
        MallMedalInfoData = info;
        mAnimation = this.gameObject.GetComponentInChildren<Animation>();
        // Sets a world position on the animated child before the clip plays.
        mAnimation.gameObject.transform.position = new Vector3(0, -10, 0);
        mAnimation.clip = mAnimation.GetClip("ZhiShengJi");
        // Called by name with a 0.3 s delay, so Update does nothing until Comming sets isComing.
        Invoke("Comming", 0.3f);
    }
    

    void Comming()
    {
        mAnimation.Play();
        isComing = true;
        isStaying = false;
        isLeaving = false;
    }

    void Update()
    {
        if (isComing && !isStaying)
        {
            // For example, a child 3.5 units from the root triggers Stay. Stay clears isComing, so
            // it runs once per arrival.
            if(Vector3.Distance(mAnimation.transform.position,this.transform.position)<4)
            {
                Stay();
            }
        }
        else if (isLeaving)
        {
            if(Vector3.Distance(mAnimation.transform.localPosition,end) < 1)
            {
                GameObject.Destroy(gameObject);
            }
        }
    }

    public void Stay()
    {
        // If the data is no longer harvestable, this switches straight to leaving and lets the
        // clip keep playing.
        if (MallMedalInfoData.IsCanHarvst)
        {
            isComing = false;
            isStaying = true;
            isLeaving = false;
            mAnimation.Stop();
            
            var bc = mAnimation.gameObject.AddMissingComponent<BoxCollider>();
            bc.size = new Vector3(20,10,20);
            var click = mAnimation.gameObject.AddMissingComponent<UIEventListener>();
            click.onClick = _OnClick;
            if (mUIHandler==null)
            {
                GUIMain mGuiMain = GUIManager.Instance.GetWindow<GUIMain>();
                if (mGuiMain == null)
                {
                    // The collider and click listener are already attached, so the model stays
                    // clickable without an icon.
                    return;
                }
                mUIHandler = UIWorldItemHandler.FactoryCreate<BuildingUIHandler>(this.gameObject, mGuiMain.RootUIWorld.gameObject, null);
                GameObject harstIcon = mGuiMain.CreateBuildingHandlerUIItem(mUIHandler.transform, "PrefaHavstResource");
                // Removes the icon's own component so clicks reach only _OnClick.
                GameObject.Destroy(harstIcon.GetComponent<MainUI.HavstResourceIconUIItem>());
                UIEventListener listener = UIEventListener.Get(harstIcon);
                listener.onClick = _OnClick;
                UISprite uisprite = harstIcon.transform.GetChild(0).GetComponent<UISprite>();

                if (uisprite)
                {
                    UIAtlasData.Instance.AssemBleAtlas(uisprite, "allpackage1");
                }

                float distance = Vector3.Distance( this.transform.position, Camera.main.transform.position);
                UISprite[] uisprites = harstIcon.GetComponentsInChildren<UISprite>();
                // The cast applies before negation. A distance of 25.7 gives -25, and the sprites
                // get -25, -24 and so on, so farther objects draw at lower depths.
                int depth = (int)distance*-1;
                foreach (UISprite uis in uisprites)
                {
                    uis.depth = depth;
                    depth++;
                }

            }
            else
            {
                mUIHandler.gameObject.SetActive(true);
            }
            mUIHandler.OnUpdate();
            mUIHandler.OnTransformStart();
        }
        else
        {
            isComing = false;
            isStaying = false;
            isLeaving = true;
        }
        
    }

    public void ForeWard()
    {
        isComing = false;
        isStaying = false;
        isLeaving = true;
        // A clip stopped by Stay is restarted at stayTime and loses its model click handler. A
        // clip still playing only has its speed reset to 1.
        if (!mAnimation.isPlaying)
        {
            
            mAnimation.Play(mAnimation.clip.name);

            mAnimation[mAnimation.clip.name].time = stayTime;

            UIEventListener.Get(mAnimation.gameObject).onClick = null;
        }
        else
        {
            mAnimation[mAnimation.clip.name].speed = 1;
        }

        if (mUIHandler != null)
        {
            mUIHandler.gameObject.SetActive(false);
        }
    }

    void OnDestroy()
    {
        RegisterNotify(false);
        if (mUIHandler != null)
        {
            // The handler was created as a separate world UI item, so it is destroyed explicitly.
            GameObject.Destroy(mUIHandler.gameObject);
        }
        
    }


    void RegisterNotify(bool b)
    {
        // The registed flag keeps the handler from being added twice or removed when it was never
        // added.
        if (b && !registed)
        {
            MallMedalInfoData.MOnUpdateFromServer += OnResourceRefresh;
        }
        else if (registed && !b)
        {
            MallMedalInfoData.MOnUpdateFromServer -= OnResourceRefresh;
        }
        registed = b;
    }

    void OnResourceRefresh()
    {
        // Server updates matter only while waiting: the icon is refreshed if resources remain,
        // otherwise the object departs.
        if (isStaying)
        {
            if (MallMedalInfoData.IsCanHarvst)
                Stay();
            else
                ForeWard();
        }
    }
}
