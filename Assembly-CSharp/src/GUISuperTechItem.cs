/*
 * Shows one producible item in the GUISuperTech list. Init binds the item and the button handlers,
 * then calls UpdateUI. While the item is producing, the produce and info buttons are hidden and
 * the row subscribes to the item's timer. OnTick updates the progress bar and remaining time about
 * once per second, and OnTickDone refreshes the row. The row shows a rotating model, or just the
 * icon when the model name is blank. The info button swaps the list for the detail window.
 */
using UnityEngine;
using rennotia;

public class GUISuperTechItem : MonoBehaviour
{

    public Transform modelDisplay;
    private Transform tPrefabInstance;

    public UIEventListener produceBtn;
    public UIEventListener techInfoBtn;
    public UIEventListener cancelProduceBtn;
    public UILabel LabelName;
    public UILabel produceTime;
    int opStatus;//0,正常，1制造中 ，2制造完成，3制造已取消。
    public UISprite processSp;
    public UISprite Icon;

    private BlackTechData.SingleBlackTech _Item;
    private GameObject battleUnitModel;

    public enum processStatus
    {
        isbuilding = 1,
        haveFinsh = 2,
        cancel = 3,
    };
    /// <summary>
    /// Only when the queue accepts the item does the row subscribe to the timer and refresh.
    /// </summary>
    void produceHander(GameObject go)
    {
        _Item.Produce(delegate()
        { //添加到队列成功回调
            _Item.mTimer.Register(OnTick, OnTickDone);
            UpdateUI();
        });
    }

    void InfoHander(GameObject go)
    {
        GUIManager.Instance.HideWindow<GUISuperTech>();
        GUIManager.Instance.ShowWindowAsync<GUISuperTechInfo>(_Item);
    }
    /// <summary>
    /// After a successful cancel the row unsubscribes from the timer and goes back to the idle
    /// state.
    /// </summary>
    void cancelHander(GameObject go)
    {
        _Item.CancelProduce(delegate()
        {
            destroyTimer();
            UpdateUI();
        });
    }
    /// <summary>
    /// Handlers are assigned rather than added, so calling Init again rebinds the row without
    /// stacking them.
    /// </summary>
    public void Init(BlackTechData.SingleBlackTech item)
    {
        _Item = item;
        produceBtn.onClick = produceHander;
        techInfoBtn.onClick = InfoHander;
        cancelProduceBtn.onClick = cancelHander;

        UpdateUI();
    }
    #region NewSave
    /// <summary>
    /// Resets the bar to 0 and shows the full production time. While producing, OnTick overwrites
    /// both within about a second. The cancel button is always hidden here.
    /// </summary>
    public void UpdateUI()
    {

        if (_Item.IsProducing())
        {
            produceBtn.gameObject.SetActive(false);
            techInfoBtn.gameObject.SetActive(false);
            _Item.mTimer.Register(OnTick, OnTickDone);
        }
        else
        {
            produceBtn.gameObject.SetActive(true);
            techInfoBtn.gameObject.SetActive(true);
        }
        cancelProduceBtn.gameObject.SetActive(false);
        // nameIndex must be numeric text; it is parsed to look up the display name.
        LabelName.text = LocalConfigManager.Instance.GetWordByID(int.Parse(_Item.dicBlackTech.nameIndex));
        produceTime.text = HelpUtil.GetTimeFormatInSeconds(_Item.dicBlackTech.consumeTime);
        processSp.fillAmount = 0;

        // A model name that is blank after trimming means the static icon is shown; otherwise the
        // model replaces the icon, built only on the first call.
        if (string.IsNullOrEmpty (_Item.dicBlackTech.mode.Trim ())) {
            if (Icon != null) {
                UIAtlasData.Instance.AssemBleAtlas (Icon, _Item.dicBlackTech.icon);
            }
        } else {
			if (tPrefabInstance == null) {
				if (Icon != null) {
					Icon.gameObject.SetActive(false);
				}
				
				if (battleUnitModel != null) {
					Object.Destroy(battleUnitModel);
					battleUnitModel = null;
				}
				
				tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512, 256, 24);	
				Camera rCamera = tPrefabInstance.GetComponentInChildren<Camera>();
				rCamera.fieldOfView = 20;
				rCamera.targetTexture.antiAliasing = 4;
				modelDisplay.GetComponentInChildren<UITexture>().mainTexture = rCamera.targetTexture;
				
				battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources( _Item.dicBlackTech.mode);
				
				battleUnitModel.transform.parent = tPrefabInstance;
				battleUnitModel.transform.localPosition = Vector3.zero;
				battleUnitModel.transform.localScale = Vector3.one;
				
				battleUnitModel.transform.localRotation = Quaternion.Euler(0, 0, 0);
				
				LayerMaskDefine.SetLayerRecursively(battleUnitModel, LayerMaskDefine.BattleUnit);
				
				
				battleUnitModel.AddComponent<AutoRotation>().speed = 10;
				Renderer[] rendererList = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
				foreach (Renderer r in rendererList) {
					r.castShadows = false;
				}
				
				Transform shadow = battleUnitModel.transform.FindChild("Shadows");
				if (shadow != null) {
					shadow.gameObject.SetActive (false);
				}
				
				Bounds bounds = UIRoot3DControl.GetBounds(rendererList);
				
				float boundsYSize = bounds.size.y;
				float boundsMaxSize = Mathf.Max(bounds.size.x, bounds.size.z);
				
				// Same camera placement as the detail window: for width 4 and height 2, distance
				// is 8.
				float distanceRatio = Mathf.Clamp(boundsMaxSize/boundsYSize/2f, 0.75f, 1.5f); //允许的长宽比为0.75f ~ 1.5f
				float distance = distanceRatio * boundsYSize * 4f; //4是normal fov 60时的值
				
				DicBattleUnitUIParam modelParam = LocalConfigManager.Instance.GetDicBattleUnitUIParam(_Item.dicBlackTech.mode);
				if (modelParam != null) {
					rCamera.transform.localPosition = new Vector3(0, boundsYSize * 2.5f, distance * modelParam.cameraDistance);
					rCamera.transform.LookAt(bounds.center + new Vector3(0, modelParam.cameraY, 0));
				} else {
                    rCamera.transform.localPosition = new Vector3(0, boundsYSize * 1.5f, distance);
                    rCamera.transform.LookAt(bounds.center);
                }
				battleUnitModel.transform.Rotate(Vector3.up, 30);
				
				//播放动作
				UnitAnimationControl ani_control = battleUnitModel.GetComponent<UnitAnimationControl>();
				// Starts the model's animation after the camera is placed.
				ani_control.Initialize();
			}

        }
    }
    #endregion

    /// <summary>
    /// Adds up frame deltas so OnTick redraws only after at least one second has passed.
    /// </summary>
    float tick = 0;
    void OnTick(float remain, float passed, float delta)
    {
        tick += delta;
        if (tick >= 1f)
        {
            tick = 0;
            // Example: consumeTime 60 and remain 45 give (60-45)/60 = 0.25 fill, with 45 seconds
            // shown as text.
            processSp.fillAmount =( _Item.dicBlackTech.consumeTime-remain) /_Item.dicBlackTech.consumeTime;
            produceTime.text = HelpUtil.GetTimeFormatInSeconds((int)remain);
        }
    }


    /// <summary>
    /// When production ends, UpdateUI runs again and shows the idle buttons.
    /// </summary>
    void OnTickDone()
    {
        UpdateUI();
    }

    void destroyTimer()
    {
        // Skipped when the item has no timer.
        if (_Item.mTimer != null)
        {
            _Item.mTimer.UnRegister(OnTick, OnTickDone); 
        }
    }
    /// <summary>
    /// Unregisters the callbacks so the shared timer does not call back into a destroyed row, and
    /// gives the model's rig back.
    /// </summary>
    void OnDestroy()
    {
        // Unsubscribes only while the item is still producing.
        if (_Item != null && _Item.IsProducing())
        {
            destroyTimer();
        }
        if (tPrefabInstance != null)
        {
            UIRoot3DControl.Instance.ReturnPrefabInstance(tPrefabInstance);
            tPrefabInstance = null;
        }
    }

}
