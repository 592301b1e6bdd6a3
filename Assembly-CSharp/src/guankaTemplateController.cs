/*
 * Labels one stage marker on the PVP map with its bonus, difficulty and city name, and keeps the
 * label over the stage's 3D object. updateData stores the stage record and parents the label under
 * myParent. LateUpdate then moves the label to the screen position of the matching Guanka3DControl
 * whenever the main camera has moved. A click on a stage whose type is not 1 selects it in PVPData
 * and passes it to guiPVP.
 */
using UnityEngine;
using System;
using rennotia;


public class guankaTemplateController : MonoBehaviour {
	public GameObject myParent;
	public GUIPVP guiPVP;
	
	public UISprite selectFlagIcon;

	public UISprite guankaIcon;//关卡icon
	public UISprite attributBufferIcon;//属性加成
	public UILabel attributBufferNum;//属性加成数量

	public UISprite hardDescIcon1;//难度显示
	public UISprite hardDescIcon2;
	public UISprite hardDescIcon3;

	private Semiautomatic_Info_Res.Point_Mes mData; //关卡数据
	private Vector3 oldCameraPosition;
	private Vector3 offset;

	private Vector3 templePos;
	private bool beInit;
	public UILabel cityName;
	private void init()
	{
		offset = new Vector3(1.314594f, -2.5892682f, -1.4295104f);	
	}
	
	public void updateData(Semiautomatic_Info_Res.Point_Mes data)
	{
		if(!beInit){
			beInit = true;
			init();
		}
		this.mData = data;
		transform.parent = myParent.transform;  //显示到界面上
		
		//属性加成
		if(data.additionType == 1)
		{
			// Type 1 is life, and types 2 and 3 below are attack and armour; any other type leaves
			// the icon and text as the previous call set them.
			attributBufferIcon.spriteName = "Icon_shengming";
			attributBufferNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001066,"生命+ ")+ data.additionPercent.ToString()+"%";
		}
		else if(data.additionType == 2)
		{
			attributBufferIcon.spriteName = "Icon_gongji";
			attributBufferNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001067,"攻击+ ")+ data.additionPercent.ToString()+"%";
		}
		else if(data.additionType == 3)
		{
			attributBufferIcon.spriteName = "Icon_zhuangjia";
			attributBufferNum.text = LocalConfigManager.Instance.GetScriptWordByID(80001068,"装甲+ ")+ data.additionPercent.ToString()+"%";
		}

		if(PVPData.Instance.getLastGuanka != null)
		{
			// For the stage being challenged only the bonus text is cleared; the bonus icon stays.
			if(data.positionID.Equals(PVPData.Instance.getLastGuanka.positionID))
			{	//如果是挑战当前关卡，不显示加成
				attributBufferNum.text = string.Empty;
			}
		}
		
		//难度显示
		hardDescIcon1.enabled = false;
		hardDescIcon2.enabled = false;
		hardDescIcon3.enabled = false;
		// Difficulty 1 to 3 lights that many icons; any other value leaves all three hidden.
		if(data.difficulty == 1)
		{
			hardDescIcon1.enabled = true;
		}
		else if(data.difficulty == 2)
		{
			hardDescIcon1.enabled = true;
			hardDescIcon2.enabled = true;
		}
		else if(data.difficulty == 3)
		{
			hardDescIcon1.enabled = true;
			hardDescIcon2.enabled = true;
			hardDescIcon3.enabled = true;
		}

		cityName.text = LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.getDicPointPosition(data.positionID).CityName);
	}

	protected void LateUpdate()
	{
		if(mData == null)
		{
			return;
		}
		// oldCameraPosition starts at zero, so the first LateUpdate after updateData repositions
		// the label unless the camera is within 0.005 of the origin.
		if(Vector3.Distance(oldCameraPosition, Camera.main.transform.position) > 0.005f)
		{	//镜头角度，或与镜头远近发生变化时，重新更新位置
			oldCameraPosition = Camera.main.transform.position;

			Guanka3DControl temp = PVPMapControl.Instance.getGuanka3DControlByID(mData.positionID);
			if(temp == null)
			{
				// The camera position is already stored, so a missing 3D marker is not looked up
				// again until the camera moves.
				return;
			}
			// The label anchors 1 unit above and 0.1 to the right of the 3D marker, converted to
			// UI space.
			transform.position = HelpUtil.WorldPositon2UIPosition(temp.transform.position + new Vector3(0.1f,1,0));
			
			transform.localScale = new Vector3(1,1,1);
		}

	}

	public void OnClick(GameObject go)
	{

		// Type 1 stages ignore clicks.
		if(mData.type == 1)
		{
			return;
		}
		PVPData.Instance.selectGuanKa = mData;
		guiPVP.handleForChild (GUIPVP.HANDLE_CHILD.GUANKA, mData);
	}
	
	public void Release()
	{
		Destroy(this.gameObject);
	}
	
}
