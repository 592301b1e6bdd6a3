/*
 * Drives one building's scene object by binding it to the building record named by its GameObject,
 * then turning that record's lock, work and function states into visibility, translucent or
 * flashing materials, particle effects and overlay icons. SetBuildingStatus is the central
 * refresh, and it also reruns on VIP-info changes for elite factories that are not yet normal.
 * Icons and timers go through one lazily created BuildingUIHandler, which OnDestroy releases. Taps
 * arrive through click listeners on the building's BoxColliders, pass the tutorial guide check,
 * and then try harvesting, a free VIP speed-up and opening a window, in that order.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildingControl : MonoBehaviour
{
	/// <summary>
	/// Filled by BindData. Most methods read it without a null check, so it must be bound before
	/// Initialize or SetBuildingStatus runs.
	/// </summary>
	public BuildingData.SingleBuildingData buildingData;

	private Transform buildPopUITrans;
	private float fLastHavstTime;

	private BuildingUIHandler _mUIHandler;

	/// <summary>
	/// Holds each mesh transform's shader from the first time it is made translucent. Entries are
	/// never removed, so a restore always goes back to that first shader.
	/// </summary>
	private Dictionary<Transform, Shader> DicObjShaders = new Dictionary<Transform, Shader>();
	
	private bool eliteObserver;

	private Vector3 levelUpinWorld = Vector3.zero;

	public enum StateEffect : int
	{
		Idle = 0,
		Contructing,
		Contructed,
		TacticsTechFinished,
		SingleBattleUnitProduced,	//策略->War Tabactics，武器工厂，等建筑生产完毕后，枪口出火。
	}
	public class UIMsg
	{
		public enum msgType
		{
			None = 0,
			Timer,
			Havst,
			LevelUp,
		};
		
		public msgType msg;
		public object ui;
		
		public UIMsg(msgType type, object uiObj)
		{
			msg = type;
			ui = uiObj;
		}
	}
	
	private GameObject effect;

	/// <summary>
	/// Needs buildingData bound first, because the observer decision reads its function and lock
	/// types.
	/// </summary>
	public void Initialize()
	{
		RegisterNotify(true);
	}


	/// <summary>
	/// Built through GUIMain on first access, so any Show* call creates it. OnDestroy releases it
	/// and clears the field.
	/// </summary>
	public BuildingUIHandler mUIHandler
	{
		get
		{
			if (_mUIHandler == null)
			{
				var generalUi = GUIManager.Instance.GetWindow<GUIMain>();

				_mUIHandler = generalUi.CreateBuildingHandler(this);
			}

			return _mUIHandler;
		}
	}

	/// <summary>
	/// true subscribes only an elite factory that is not yet BuildNormal, and eliteObserver keeps
	/// it to one subscription. false skips the call when ObserverManager.Instance is null but still
	/// clears the flag.
	/// </summary>
	private void RegisterNotify(bool p)
	{
		if (p)
		{
			if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory && 
			    buildingData.buildingLockType != BuildingData.EBuildingLockType.BuildNormal &&
				!eliteObserver)
			{
				ObserverManager.Instance.Register(ObserverManager.EType.PlayerVipInfo, SetBuildingStatus);
				eliteObserver = true;
			}
		}
		else
		{
			if (eliteObserver)
			{
				if (ObserverManager.Instance != null)
				{
					ObserverManager.Instance.UnRegister(ObserverManager.EType.PlayerVipInfo, SetBuildingStatus);
				}
				eliteObserver = false;
			}
		}
	}

	/// <summary>
	/// 设置建筑物样式与建筑物显示
	/// </summary>
	public void SetBuildingStatus(object o = null)
	{
		// The object parameter matches the observer callback. Locked buildings are hidden.
		// Unlocked ones show as flashing translucent previews, except an elite factory stays
		// hidden below VIP degree 3. Normal ones are opaque with icons chosen from their work
		// state.
		if (buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildLocked)
		{
			gameObject.SetActive(false);
		}
		else if (buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildUnLocked)
		{
			if(buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.EliteFactory 
			   || (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory
			    && GameDataManager.Instance.vipData.IsHaveVIPDegree(3)))
			{
				gameObject.SetActive(true);
				//设置半透状态
				SetBuildingTranslucence(true);
				FlashBuildingModel();
			}
			else
			{
				gameObject.SetActive(false);
			}

			// Elite factories get no construction effect or icons here.
			if (buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.EliteFactory)
			{
				if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
				{
					PlayEffects(StateEffect.Contructing);
					ShowTimer(true);
					ShowLevelUpIcon(false);
					ShowUILabelName(false);
				}
				else
				{
					ShowLevelUpIcon(true);
					ShowUILabelName(true);
				}
			}
		}
		else if (buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
		{
			// UnFlash must come first. It writes back the colour captured when flashing began,
			// which is the translucent tint, and SetBuildingTranslucence(false) then replaces it
			// with the opaque grey.
			gameObject.SetActive(true);
			UnFlashBuildingModel();
			SetBuildingTranslucence(false);
			ShowUILabelName(false);
		    
			if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
			{
				PlayEffects(StateEffect.Contructing);
				ShowTimer(true);

				if (buildingData.buildingType == BuildingData.EBuildingType.ResourceBuilding)
				{
					ShowHavstIcon(false,1);
				}
				ShowLevelUpIcon(false);
			}
			else
			{
				if (buildingData.IsCanUpgradeNow)
				{
					ShowLevelUpIcon(true);
				}
				else
				{
					ShowLevelUpIcon(false);
				}
				
				// Checked after IsCanUpgradeNow, so a top-level building never shows the upgrade
				// icon.
				if (buildingData.IsTopLevel())
				{
					ShowLevelUpIcon(false);
				}
				if (buildingData.buildingType == BuildingData.EBuildingType.ResourceBuilding)  //资源建筑
				{
					if (buildingData.produceData != null && buildingData.IsCanHarvestNow)
					{
						var limit = PlayerData.Instance.GetResourceLimit(buildingData.buildingFunctionType);
						
						var num = PlayerData.Instance.GetResourceNum(buildingData.buildingFunctionType);
						
						// A limit of 0 or less counts as no cap. With limit 1000 and 1000 held,
						// 1001 > 1000 selects variant 0, and with 999 held variant 1 is used.
						if (limit > 0 && num + 1 > limit)
						{
							ShowHavstIcon(true,0);
						}
						else
						{
							ShowHavstIcon(true,1);
						}
					}
					else
					{
						ShowHavstIcon(false,1);
					}

					ShowTimer(false);
				}
				else if(buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
				{
					ShowTimer(true);
				}
				else
				{
					ShowTimer(false);
				}
			}
		}

		if (buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal )
		{
			mUIHandler.showTipUI(null);
		}

		// Runs on every refresh but attaches listeners only once and only while active, so a
		// building hidden while locked gets them on the first refresh that shows it.
		RegisterOnClick();
	}

	/// <summary>
	/// 播放建筑物特效
	/// </summary>
	private StateEffect curEffect;
	/// <summary>
	/// A repeated Contructing request returns early, so status refreshes do not reload the
	/// construction effect. Any other request first destroys the previous effect immediately.
	/// </summary>
	public void PlayEffects(StateEffect Effect)
	{
		if (curEffect == StateEffect.Contructing && Effect == StateEffect.Contructing)
		{
			return;
		}
		
		DestroyImmediate(effect);

		switch (Effect)
		{
			case StateEffect.Contructing :
                effect = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ParticlePrefab/Jianzhuwu_shengji_TX");
				// Nested at the effect's origin with its scale, so destroying the effect removes
				// both.
				GameObject build_Construct = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/other/jianzao");
				Transform constructTransform = build_Construct.transform;
				constructTransform.parent = effect.transform;
			    constructTransform.localPosition = Vector3.zero;
				constructTransform.localScale = effect.transform.localScale;
				break;
			case StateEffect.Contructed :
				effect = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ParticlePrefab/Jianzhuwu_shengji_TX01");
				// Finished effects remove themselves after 5 seconds, or sooner if another effect
				// is played.
				Destroy(effect, 5f);
				break;
			case StateEffect.TacticsTechFinished :
				effect = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ParticlePrefab/ZhanShu_Shengji");
				Destroy(effect, 5f);
				break;
		    case StateEffect.SingleBattleUnitProduced:
                // Restarts particle systems already in the model under a camp-prefixed path, with
                // Stop before Play so each replays from the start. The early return leaves
                // curEffect unchanged and skips placement.
                string prefStr = PlayerData.GetCampPrefStr((PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId);
                Transform fireTrans = transform.Find(prefStr + "ZCGC/B_D_LYC_Fire");
                Transform firetrigger = transform.Find(prefStr + "ZCGC/B_D_LYC_FireDian");
                if (fireTrans != null)
                {
                    fireTrans.gameObject.SetActive(true);
                    ParticleSystem system = fireTrans.GetComponent<ParticleSystem>();
                    system.Stop();
                    system.Play();
                }
                if(firetrigger != null)
                {
                    firetrigger.gameObject.SetActive(true);
                    ParticleSystem system = firetrigger.GetComponent<ParticleSystem>();
                    system.Stop();
                    system.Play();
                }
                return;
			// Idle and unlisted values leave effect empty, so the null check below returns.
			default :
				DestroyImmediate(effect);
				break;		
		}

		curEffect = Effect;

		if (effect == null)
		{
			return;
		}

		// The effect becomes a sibling of the building at its position. Scale is 0.6 by default,
		// 0.5 and raised 5 units for MedalGrant, and 1 for Headquarters.
		effect.transform.parent = transform.parent;
		effect.transform.position = transform.position;
        effect.transform.localScale = Vector3.one * 0.6f;
        if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)
        {
            effect.transform.localScale = Vector3.one * 0.5f;
            effect.transform.position = transform.position + new Vector3(0, 5f, 0);
        }
        else if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
        {
            effect.transform.localScale = Vector3.one;
        }
	}

	/// <summary>
	/// true stops child animations and turns off autoplay and particle emission. false replays the
	/// default clip but stops Click_Build. Every child is then passed on, and meshless ones are
	/// skipped.
	/// </summary>
	private void SetBuildingTranslucence(bool isTransflunce)
	{
		string modelName = buildingData.dicBuildingType.buildingModel;
		
		string meshName = modelName + "/" + modelName;
		
		Transform buildModel = transform.FindChild(meshName);

		Transform clickRange = transform.FindChild("Cube");

		Transform diZuo = transform.FindChild(modelName + "/DiZuo");

		Animation[] aniChilds = transform.GetComponentsInChildren<Animation>();
		
		ParticleSystem[] ptrChilds = transform.GetComponentsInChildren<ParticleSystem>();
		
		
		foreach (Animation ani in aniChilds)
		{
			ani.playAutomatically = !isTransflunce;
			
			if (isTransflunce)
			{
				ani.Stop();
			} 
			else
			{
				ani.Play();
				ani.Stop ("Click_Build");
			}
		}

		foreach (ParticleSystem ptr in ptrChilds)
		{
			ptr.enableEmission = !isTransflunce;
		}

		Transform[] childs = transform.GetComponentsInChildren<Transform>();

		foreach (Transform tran in childs)
		{
			SetModelTransparent(tran,isTransflunce);
		}
	}

	/// <summary>
	/// Without bound data it reads as BuildingNormal, and writes are dropped.
	/// </summary>
	public BuildingData.EBuildingWorkType WorkType
	{
		get
		{
			if (buildingData != null)
			{
				return buildingData.buildingWorkType;
			}
			return BuildingData.EBuildingWorkType.BuildingNormal;
		}

		set
		{
			if (buildingData != null)
			{
				buildingData.buildingWorkType = value;
			}
		}
	}


	/// <summary>
	/// Elite factories open production only once normal and otherwise show the unlock message. For
	/// others, a successful harvest or free VIP speed-up ends the tap before the animation and
	/// window.
	/// </summary>
	public void SetBuildingTapped()
	{
		if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
		{
			if (buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
			{
				GUIManager.Instance.ShowWindowAsync<GUIProduce>(this);
			}
			else
			{
				GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80001254,"VIP5 解锁"));
			}
		}
		else
		{
			if (buildingData.buildingType == BuildingData.EBuildingType.ResourceBuilding)
			{
				// The empty branch skips harvesting. A harvest returning false falls through to
				// the steps below.
				if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing
				    || !buildingData.IsCanHarvestNow)
				{ }
				else if (buildingData.produceData.HarvestResource(null))
				{
					return;
				}
			}

		
			if (IsVipFreeSecodsAccerate())return;

			Animation anim = GetComponentInChildren<Animation>();

			if (anim != null)
			{
				if (!anim.IsPlaying("Click_Build"))
				{
					anim.Play("Click_Build");
				}
			}

            // A constructing headquarters opens the info window in its constructing view. Anything
            // else gets the command menu.
            if(buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters
                && buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
            {
                GUIManager.Instance.ShowWindowAsync<GUIBuildingInfo>(this, (gui) => { gui.ShowConstructing(this); });
            }
            else
            {
                mUIHandler.ShowBuildCommandUI();
            }
		}
	}

	/// <summary>
	/// 建筑升级倒计时
	/// </summary>
	public string GetBuildingUpgradeTimeFormat()
	{
        // With a tech effect the time becomes (100 - effectValue) percent, rounded. For example,
        // 3600 seconds with a value of 20 gives 3600 * 80 / 100 = 2880. Without one, consumeTime
        // is used as is.
        int nLeftTime = 0;
        rennotia.DicFactionTechLevel tel = CorpsData.Instance.IsHaveTechEffect (1);
        if (tel!=null) {            
            nLeftTime = Mathf.RoundToInt(buildingData.dicBuilding.consumeTime *(100- tel.effectValue)/100f );
        } else {            
           nLeftTime=buildingData.dicBuilding.consumeTime;
        }

		return HelpUtil.GetTimeFormatInSeconds(nLeftTime);
	}

	/// <summary>
	/// Searched once and cached. If no Build_UI child is found, indexing the empty list throws.
	/// </summary>
	public Transform BuildPopUI
	{
		get
		{
			if (buildPopUITrans == null)
			{
				var transs = new List<GameObject>();

				HelpUtil.RecursiveChildsByName(transform, "Build_UI", transs);

				buildPopUITrans = transs[0].transform;
			}

			return buildPopUITrans;
		}
	}

	public Vector3 PositionBuildPopUI
	{
		get
		{
			return BuildPopUI.transform.position;
		}
	}

	/// <summary>
	/// Colour captured when flashing starts, written back by UnFlashBuildingModel.
	/// </summary>
	private Color origColor = Color.white;
	/// <summary>
	/// 设置建筑物的半透和前衣状态
	/// </summary>
	/// <param name="tranModel"></param>
	/// <param name="isTransparent"></param>
	private void SetModelTransparent(Transform tranModel, bool isTransparent)
	{
		MeshRenderer mr = tranModel.GetComponent<MeshRenderer>();

		//如果没有组件，直接退出
		if (mr == null)
		{
			return;
		}

		if (isTransparent)
		{
			// Stored only once, so a second translucent call cannot record the borrowed shader as
			// the original.
			if (!DicObjShaders.ContainsKey(tranModel))
			{
				DicObjShaders.Add(tranModel,tranModel.renderer.material.shader);
			}

			// Requires a Screen/PlaneT object in the scene. The tint is about 0.44, 0.79, 1 with
			// alpha 83/255 ≈ 0.33.
			GameObject plane = GameObject.Find("Screen/PlaneT");
			Material m = plane.renderer.sharedMaterial;
			Shader s = m.shader;
				
			tranModel.renderer.material.shader = s;

			float R = (112 / 255f);
			float G = (202 / 255f);
			float B = (255 / 255f);
			float A = (83 / 255f);
			tranModel.renderer.material.color = new Color(R, G, B, A);
		}
		else
		{
			// Meshes never made translucent are left alone. Restored ones get their stored shader
			// and a 234/255 ≈ 0.92 grey at full alpha, not their earlier colour.
			if (!DicObjShaders.ContainsKey(tranModel))
			{
				return;
			}

			tranModel.renderer.material.shader = DicObjShaders[tranModel];

			float R = (234 / 255f);
			float G = (234 / 255f);
			float B = (234 / 255f);
			float A = (255 / 255f);
			tranModel.renderer.material.color = new Color(R, G, B, A);
		}
	}

	/// <summary>
	/// 删除自己
	/// </summary>
	public void Release()
	{
		Destroy(gameObject);
	}

	/// <summary>
	/// Dropping the VIP subscription keeps the observer from calling SetBuildingStatus on a
	/// destroyed building.
	/// </summary>
	void OnDestroy()
	{
		if (_mUIHandler != null)
		{
			_mUIHandler.Release();
			_mUIHandler = null;
		}

		RegisterNotify(false);
	}

	
	/////////////////
	//建筑闪光
	/////////////////
	private float colorDirection = 0;
	/// <summary>
	/// Each fixed step adds colorDirection to r, g and b while alpha is kept. When any channel
	/// passes 1 or drops below 0.23 the sign flips, but the overshooting value is still written.
	/// With a 0.02 s step the increment is 0.0154, about 50 steps from 0.23 to 1.
	/// </summary>
	void UpdateFlashBuilding()
	{
		if (materialFlashing != null)
		{
			float r = materialFlashing.color.r;
			float g = materialFlashing.color.g;
			float b = materialFlashing.color.b;
			float a = materialFlashing.color.a;

			r += colorDirection;
			g += colorDirection;
			b += colorDirection;
			
			//颜色加到最亮时返回
			if (r > 1 || g > 1 || b > 1)
			{
				colorDirection = -colorDirection;
			}
			//减到最暗时返回
			if (r < 0.23f || g < 0.23f || b < 0.23f)
			{
				colorDirection = -colorDirection;
			}
			materialFlashing.color = new Color(r, g, b, a);
		}
	}

	private Material materialFlashing;
	private bool isBuildingFlash = false;
	/// <summary>
	/// Captures the material instance's current colour before flashing. When called from the
	/// unlocked path, the translucent tint has already been applied, so that tint is what is
	/// captured. Without the model mesh, flashing stays off.
	/// </summary>
	void FlashBuildingModel()
	{
		string modelName = buildingData.dicBuildingType.buildingModel;
		
		string meshName = modelName + "/" + modelName;
		
		Transform buildModel = transform.Find(meshName);

		if (buildModel != null)
		{
			colorDirection = 0.77f * Time.fixedDeltaTime;  

			materialFlashing = buildModel.renderer.material;

			origColor = new Color(materialFlashing.color.r,
				materialFlashing.color.g,
				materialFlashing.color.b,
				materialFlashing.color.a); 

			isBuildingFlash = true;
		} else
		{
			isBuildingFlash = false;
		}
	}

	/// <summary>
	/// Has no effect unless flashing, so a repeated call changes nothing.
	/// </summary>
	void UnFlashBuildingModel()
	{
		if (isBuildingFlash == false)
			return;

		isBuildingFlash = false;

		materialFlashing.color = new Color(origColor.r,origColor.g,origColor.b,origColor.a);
		
		origColor = Color.white;

		materialFlashing = null;
		
		colorDirection = 0;
	}

	private Transform mbuilding_Selector;

	/// <summary>
	/// Needs a Cube child with a BoxCollider. The x scale is the collider x size times the Cube's
	/// scale, over the mesh x bound, times 1.5; y uses the z extent over the mesh y bound. For
	/// example, size 4 at scale 2 over bound 1 gives 12.
	/// </summary>
	void DisplaySelector()
	{
		if(mbuilding_Selector == null)
			mbuilding_Selector = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Build/Build_Effect").transform;
		
		BoxCollider box = transform.Find("Cube").GetComponent<BoxCollider>();
		
		float x = box.size.x * box.transform.localScale.x;
		float z = box.size.z * box.transform.localScale.z;

		var size = new Vector3(x, 1, z);
		if(mbuilding_Selector)
		{
			mbuilding_Selector.parent = this.transform;
			MeshFilter meshFilter = mbuilding_Selector.GetComponent<MeshFilter>();
			Vector3 defaultSize = meshFilter.mesh.bounds.size;
			mbuilding_Selector.localScale = new Vector3(size.x / defaultSize.x *1.5f,  size.z / defaultSize.y * 1.5f,  0);
			mbuilding_Selector.localPosition = new Vector3(box.transform.localPosition.x, 0f,  box.transform.localPosition.z);
			mbuilding_Selector.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Destroyed rather than hidden, so the next DisplaySelector loads a new one.
	/// </summary>
	void DismissSelector()
	{
		if(mbuilding_Selector)
        {
			mbuilding_Selector.gameObject.SetActive(false);
			NGUITools.Destroy(mbuilding_Selector.gameObject);
			mbuilding_Selector = null;
		}
	}

	/// <summary>
	/// Flash steps run here to match the increment derived from fixedDeltaTime.
	/// </summary>
	void FixedUpdate()
	{
		if (isBuildingFlash) 
		{
            UpdateFlashBuilding();
		}
	}

	public void SetBuildingSelected(bool bSelected)
	{
		if (bSelected)
		{
			FlashBuildingModel();
			DisplaySelector();
		} 
		else
		{
			UnFlashBuildingModel();
		
			DismissSelector();
		}
	}
	/// <summary>
	/// 奖励经验
	/// </summary>
	/// <param name="num"></param>
	public void RewardExp(int num, bool isAccelerate = false)
	{
		// The building is passed only when isAccelerate is false; otherwise null is passed.
		GUITips.Instance.ShowExpEffect(num, isAccelerate ? null : this);
	}

	/// <summary>
	/// 绑定数据
	/// </summary>
	public void BindData()
	{
		// The name must be the numeric building ID, or int.Parse throws.
		int iBuilding = int.Parse(name);
		
		buildingData = BuildingData.Instance.GetCereateSingleBuildingData(iBuilding);
		
		//绑定模型
		buildingData.BindModel(this);
	}

	/// <summary>
	/// 显示收获接口
	/// </summary>
	/// <param name="showing"></param>
	/// <param name="IsNormal"></param>
	public void ShowHavstIcon(bool showing,int IsNormal=1)
	{
		mUIHandler.ShowHavstIcon(showing,IsNormal);
	}

	/// <summary>
	/// 显示计时器接口
	/// </summary>
	/// <param name="showing"></param>
	public void ShowTimer(bool showing)
	{
		mUIHandler.ShowTimer(showing);
	}

	/// <summary>
	/// 显示升级按钮接口
	/// </summary>
	public void ShowLevelUpIcon(bool showing)
	{
		mUIHandler.ShowLevelUpIcon(showing);
	}

	/// <summary>
	/// 显示名称控件
	/// </summary>
	public void ShowUILabelName(bool showing)
	{
		mUIHandler.ShowSprite_NewUnlock(showing);
	}

	/// <summary>
	/// 播放军事制造特效
	/// </summary>
	public void ShowArmyUnitCreateParticle()
	{
		// Car factories use the tank path. The particle stays parented to the building and is not
		// destroyed here.
		string path = "Prefab/Particle/ParticlePrefab/ZaoBing";

		if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
		{
			path = "Prefab/Particle/ParticlePrefab/ZaoTank";
		}

		GameObject armyUnitCreateParticle = ResourceManager.Instance.LoadGameObjectInArtResources(path);

		armyUnitCreateParticle.transform.parent = transform;

		armyUnitCreateParticle.transform.localPosition = Vector3.zero;

		armyUnitCreateParticle.transform.localScale = Vector3.one;
	}

	private bool clickRegisted = false;
	/// <summary>
	/// Assigning onClick replaces any earlier handler on each collider's object.
	/// </summary>
	public void RegisterOnClick()
	{
		if (gameObject.activeSelf && !clickRegisted)
		{
			BoxCollider[] childrenArray = GetComponentsInChildren<BoxCollider>();

			foreach (var collider in childrenArray)
			{
				//添加点击事件
				UIEventListener.Get(collider.gameObject).onClick = OnBuildTaped;
			}

			clickRegisted = true;
		}
	}

	/// <summary>
	/// 建筑物被点击的响应函数
	/// </summary>
	/// <param name="o"></param>
	void OnBuildTaped(GameObject o)
	{
		// While the guide is active, a building it has not opened yet only shows a reminder.
		// Otherwise taps are handled and logged exactly as they are without the guide.
		if (GuideManager.Instance.ableGuide)
		{
			if (!GuideManager.Instance.estimateIfOpenBuilding(this))
			{
				GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000000,"请完成前面的新手引导步骤"), UIUtil.Color32Define.Green);
			}
			else
			{
				SetBuildingTapped();
				TalkingDataUtil.Instance.buidingClick(buildingData.buildingFunctionType);
			}
		}
		else
		{
			SetBuildingTapped();
			TalkingDataUtil.Instance.buidingClick(buildingData.buildingFunctionType);
		}
	}

	/// <summary>
	/// Construction checks this building's upgrade time. A producing tech, tactics, unit or medal
	/// building checks the matching global upgrade. true means the speed-up was triggered, and the
	/// tap stops there.
	/// </summary>
	private bool IsVipFreeSecodsAccerate()
	{
		if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
		{
			//建筑升级
			if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeBuilding, buildingData.upgradeData.leftTime))
			{
				buildingData.upgradeData.Acceleration(null, false);
				return true;
			}
		}
		else if (buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
		{
			if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TechCenter)   //科技升级
			{
				if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTech, TechData.Instance.techUpgradeData.leftTime))
				{
					TechData.Instance.SetUpgradeTechnology(TechData.Instance.techUpgradeData.upgradeData.techTypeID, 2,
						TechData.Instance.techUpgradeData.upgradeData.techLevel);
					return true;
				}
			}
			else if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)  //策略升级
			{
				if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeTactics, TacticsData.Instance.tacticsUpgradeData.leftTime))
				{
					TacticsData.Instance.SetUpgradeTactics(TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsID, 2,
						TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel);
					return true;
				}
			}
			else if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)    //兵种升级
			{
				if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.UpgradeUnit, ArmyData.Instance.battleUnitUpgradeData.leftTime))
				{
					ArmyData.Instance.SetUpgradeBattleUnit(ArmyData.Instance.battleUnitUpgradeData.upgradeData.battleUnitID,
						ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel, 2);
					return true;
				}
			}
			else if (buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.MedalGrant)   //勋章建造加速
			{
				if (GameDataManager.Instance.vipData.IsVIPFreeAccrate(VipData.VIPAccrateType.MedalProduce, MedalData.Instance.constructRemainTime))
				{
					MedalData.Instance.AccelerateVIP(null);
					return true;
				}
			}
		}

		return false;
	}
}
