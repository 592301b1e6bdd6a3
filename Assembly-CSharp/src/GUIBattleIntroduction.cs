/*
 * Shows a popup describing a battle unit or a tactic, with text looked up by word IDs. For a unit,
 * it also renders the unit's 3D model through a reusable camera rig into a texture, with the model
 * spinning and playing its idle animation. Hide removes the model, unpauses battle instructions,
 * hides the window and then runs any callback stored by the tactics path.
 */
using UnityEngine;

public class GUIBattleIntroduction : GUIWindow {
	public UILabel title;
	public UILabel content;
	public UILabel unlock;
	public Transform modelDisplay;		//模型展示
	public UILabel unitName;			//单位名槽

	public UISprite spriteTacticsIcon;

	System.Action callback;

	/// <summary>
	/// Camera rig, created on first use in Display3DModel and reused by later calls.
	/// </summary>
	Transform tPrefabInstance = null;
	/// <summary>
	/// Model currently rendered; Display3DModel replaces it and Hide destroys it.
	/// </summary>
	GameObject battleUnitModel = null;

	public override void Awake ()
	{
		base.Awake ();
		// The tactics icon frame stays hidden until a tactics introduction shows it.
		spriteTacticsIcon.transform.parent.gameObject.SetActive(false);
	}

	public override void Show (object data = null)
	{
		base.Show (data);

		UIEventListener bglsner = transform.FindChild("BG").GetComponent<UIEventListener>();
		// Clicking the background goes through Hide, so model cleanup, unpausing and the stored
		// callback all run.
		bglsner.onClick = (gameObj)=>{
			Hide();
		};
	}

	public void ShowUnitIntroduction(BattleArmyControl unit,rennotia.DicStop dic)
	{
		string unitname = LocalConfigManager.Instance.GetWordByID((int)unit.armyData.unitData.nameInCh);
		string introduction = LocalConfigManager.Instance.GetWordByID(dic.Introduction);
		string unlocknews = LocalConfigManager.Instance.GetWordByID(dic.describe);

		title.text = unitname;
		content.text = introduction;
		unlock.text = unlocknews;
		// Hides the tactics icon frame that an earlier tactics introduction may have shown.
		spriteTacticsIcon.transform.parent.gameObject.SetActive (false);

		Display3DModel(unit);
	}

	/// <summary>
	/// The callback is kept and run on Hide, also after a later unit introduction in the open
	/// window, since the tactic waits for it; the window is destroyed on Hide, so it runs once.
	/// </summary>
	public void ShowTacticsIntroduction(rennotia.DicTactics unit,rennotia.DicStop dic,System.Action callback)
	{
		this.callback = callback;

		string unitname = LocalConfigManager.Instance.GetWordByID(unit.tacticsName);
		string introduction = LocalConfigManager.Instance.GetWordByID(dic.Introduction);
		string unlocknews = LocalConfigManager.Instance.GetWordByID(dic.describe);
		
		title.text = unitname;
		content.text = introduction;
		unlock.text = unlocknews;
		spriteTacticsIcon.transform.parent.gameObject.SetActive (true);
		spriteTacticsIcon.spriteName = unit.tacticsIcon + "";
	}

	public override void Hide ()
	{
		if(battleUnitModel != null)
			Destroy(battleUnitModel);

		// Instructions are unpaused before base.Hide and the callback, so the callback runs with
		// instructions already resumed.
		BattleInstructionManager.Instance.SetInstructionPause(false);

		base.Hide ();

		if(callback != null)
		{
			callback();
		}
	}

	public void Display3DModel(BattleArmyControl armyControl)
	{
		string unitname = LocalConfigManager.Instance.GetWordByID((int)armyControl.armyData.unitData.nameInCh);

		//--Rotate the Soldier
		// 先销毁之前的模型
		if(battleUnitModel != null)
		{
			Destroy(battleUnitModel);
			battleUnitModel = null;
		}
		if (tPrefabInstance == null) {
			tPrefabInstance = UIRoot3DControl.Instance.GetPrefabInstance(512,256,24);
		}
		
		Camera tCamera = tPrefabInstance.GetComponentInChildren<Camera>();
		tCamera.fieldOfView = 20;
		tCamera.targetTexture.antiAliasing = 4;
		// The rig camera's render texture feeds the UITexture inside modelDisplay.
		modelDisplay.GetComponentInChildren<UITexture>().mainTexture = tCamera.targetTexture;
		
		battleUnitModel = ResourceManager.Instance.LoadGameObjectInArtResources((string)armyControl.armyData.unitData.model);
		battleUnitModel.transform.parent = tPrefabInstance;
		battleUnitModel.transform.localPosition = Vector3.zero;
		battleUnitModel.transform.localScale = Vector3.one;
		battleUnitModel.transform.localRotation = Quaternion.Euler (0,0,0);
		
		// Sets the battle unit layer on the model and all its children.
		LayerMaskDefine.SetLayerRecursively(battleUnitModel,LayerMaskDefine.BattleUnit);
		
		AutoRotation autoRotate = battleUnitModel.AddComponent<AutoRotation>();
		autoRotate.speed = 10f;
		
		// 取消阴影投影
		Renderer[] tRendererArr = battleUnitModel.transform.GetComponentsInChildren<Renderer>();
		foreach(Renderer tRenderer in tRendererArr)
		{
			tRenderer.castShadows = false;
		}
		
		Transform tShadow = battleUnitModel.transform.FindChild("Shadows");
		if(tShadow != null)
		{
			tShadow.gameObject.SetActive(false);
		}
		
		// 对相机进行矫正
		Bounds tBounds = UIRoot3DControl.GetBounds(tRendererArr);
		float tHeight = tBounds.size.y;
		float tWidth = Mathf.Max(tBounds.size.x, tBounds.size.z);
		// height、width、distance 区间控制
		float tDistance = Mathf.Clamp(tWidth / tHeight / 2,0.75f,1.5f) * tHeight * 4;
		
		rennotia.DicBattleUnitUIParam tParam = LocalConfigManager.Instance.GetDicBattleUnitUIParam((string)armyControl.armyData.unitData.model);
		// A per-model entry scales the distance by cameraDistance and raises the look target by
		// cameraY. Without one, the camera sits at 1.5 instead of 2.5 times the height and looks
		// at the bounds center.
		if(tParam != null)
		{
			tCamera.transform.localPosition = new Vector3(0, tHeight * 2.5f, tDistance * tParam.cameraDistance);
			tCamera.transform.LookAt(tBounds.center + new Vector3(0,tParam.cameraY,0));
		}
		else
		{
			tCamera.transform.localPosition = new Vector3(0, tHeight * 1.5f, tDistance);
			tCamera.transform.LookAt(tBounds.center);
		}
		
		// The 30 degree turn comes after the camera has aimed at the bounds, which were measured
		// before the turn.
		battleUnitModel.transform.Rotate(Vector3.up, 30);
		
		//--Play Idle Animation
		UnitAnimationControl tUnitAnimationControl = battleUnitModel.GetComponent<UnitAnimationControl>();
		// The model must carry a UnitAnimationControl, which is initialized before the idle
		// animation starts.
		tUnitAnimationControl.Initialize();
		tUnitAnimationControl.DoAnimationIdle(false);
	}
}
