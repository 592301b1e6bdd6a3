/*
 * Left/right selector that cycles through either a list of strings or a list of faction icons.
 * Awake finds the child widgets by name. initeStatus or initeIconStatus then loads a list, picks
 * the starting index and binds both arrows to setdata, which moves the index with wrap-around. The
 * CpmboboxType sets the extra display: campLimt turns the index into a camp sprite, iconLimt shows
 * the icon and its cost from CorpsData, and other types show text only. If initeStatus gets a
 * false isAbleToClick, every arrow click shows a permission tip instead of moving.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;

public class SelectComponent : MonoBehaviour {
	private UIEventListener leftBTN;
	private UIEventListener rightBTN;
	private UILabel content;
	public string currentContent=string.Empty;
	//当前下标，工会限制列表的下标对应工会阵营ID，：
	public int currentIndex=0;
	//工会限制下拉框类型
	public CpmboboxType currentType=CpmboboxType.none;
	private List<string> currData=new List<string>();
	//展示工会图标的组件
	private UISprite iconSprite;
	//展示工会图标花费
	public UILabel iconCostLabel;
	public UILabel iconCostLabelUnderBtn;
	//工会图标下拉框数据
	private List<DicFactionIcon> currIcondata=new List<DicFactionIcon>();

	private bool isabletoAlter=true;

	/// <summary>
	/// none and corpsType share the value 0, so they compare equal and both give the text-only
	/// behaviour.
	/// </summary>
	public enum CpmboboxType{
		none=0,
		corpsType=0,
		honorLimt=1,
		campLimt=2,
		iconLimt=3,
	}
	// Use this for initialization
	void Awake () {
		// The leftClick, rightClick and content children must exist, because GetComponent is
		// called on each FindChild result directly. Only the icon child may be missing.
		leftBTN = transform.FindChild("leftClick").GetComponent<UIEventListener>();
		rightBTN = transform.FindChild("rightClick").GetComponent<UIEventListener>();
		content = transform.FindChild("content").GetComponent<UILabel>();
		content.text = string.Empty;
		setPicColor(leftBTN.transform,false);
		Transform iconTrans=transform.FindChild("icon");
		if(iconTrans!=null){
			iconSprite=iconTrans.GetComponent<UISprite>();
		}
		isabletoAlter=true;
	}
	
	void Start () {

	}

	public void initeStatus(List<string> currdata,string selectedStr=""
	                        , CpmboboxType ctype=CpmboboxType.none
	                        ,bool isAbleToClick=true){

		isabletoAlter=isAbleToClick;
		setPicColor(leftBTN.transform,true);
		setPicColor(rightBTN.transform,true);
		currData = currdata;
		currentIndex=0;
		// currentContent starts as selectedStr but becomes the first entry when the list is not
		// empty. With an empty list it keeps selectedStr.
		currentContent=selectedStr;
		currentType=ctype;
		// 无数据处理
		if( currData.Count == 0 ) {
			content.text = string.Empty;
		} else {
			currentContent = currData[currentIndex];
			content.text = currentContent;
		}
		// An empty selectedStr skips the search. If no entry matches, the index stays 0 and the
		// first entry is shown.
		if(selectedStr!=string.Empty)
		for(int count=0;count<currData.Count;count++){
			if(currData[count]==selectedStr){
				currentIndex=count;
				currentContent = currData[currentIndex];
				content.text = currData[currentIndex];
				if(currentIndex>0&&currentIndex<currData.Count-1){
					setPicColor(leftBTN.transform,true);
					setPicColor(rightBTN.transform,true);
				}else if(currentIndex==currData.Count-1){
					setPicColor(leftBTN.transform,true);
					setPicColor(rightBTN.transform,false);
				}
				break;
			}
		}
		if(currentType==CpmboboxType.campLimt){
			SetCampSpriteIcon(iconSprite, currentIndex);
		}else if(currentType==CpmboboxType.iconLimt){
			setIconAndCost(currentIndex);
			iconCostLabel=iconSprite.transform.FindChild("Label_Num").GetComponent<UILabel>();
		}
		// Assigning onClick replaces the previous handler, so calling init again does not stack
		// click handlers.
		leftBTN.onClick = new UIEventListener.VoidDelegate(leftClickHander);
		rightBTN.onClick = new UIEventListener.VoidDelegate(rightClickHander);

	}
	/// <summary>
	/// 工会图标专用更新组件
	/// </summary>
	/// <param name="currdata">Currdata.</param>
	/// <param name="iconId">Icon identifier.</param>
	/// <param name="ctype">Ctype.</param>
	public void initeIconStatus(List<DicFactionIcon> currdata, int iconId=0
	                            , CpmboboxType ctype=CpmboboxType.none){
		setPicColor(leftBTN.transform,true);
		setPicColor(rightBTN.transform,true);
		// Only the icon list is replaced; currData and the text label keep what an earlier
		// initeStatus set.
		currIcondata = currdata;
		currentIndex=0;
		currentType=ctype;
		//查找当前选择的工会图标下标
		if(iconId!=0)
		for(int count=0;count<currIcondata.Count;count++){
			if(currIcondata[count].factionIconID==iconId){
				currentIndex=count;
				if(currentIndex>0&&currentIndex<currIcondata.Count-1){
					setPicColor(leftBTN.transform,true);
					setPicColor(rightBTN.transform,true);
				}else if(currentIndex==currIcondata.Count-1){
					setPicColor(leftBTN.transform,true);
					setPicColor(rightBTN.transform,false);
				}
				break;
			}
		}
		//工会图标专用操作
		if(currentType==CpmboboxType.campLimt){
			SetCampSpriteIcon(iconSprite, currentIndex);
		}else if(currentType==CpmboboxType.iconLimt){
			setIconAndCost(currentIndex);
		}
		leftBTN.onClick = new UIEventListener.VoidDelegate(leftClickHander);
		rightBTN.onClick = new UIEventListener.VoidDelegate(rightClickHander);
		
	}
	private void rightClickHander(GameObject go){
		setdata(false);
	}
	
	private void leftClickHander(GameObject go){
		setdata(true);
	}

	private void setdata(bool isLeft){
		// When editing is off, a click only shows the tip and changes nothing.
		if(isabletoAlter==false){
			GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001415,"您无权限修改公会入会条件！"), UIUtil.Color32Define.Green);
			return;
		}
		if( currData.Count == 0 &&currIcondata.Count==0 ) {
			return;
		}
		//以数据类型区分数据长度
		int dataLenth=currentType==CpmboboxType.iconLimt?currIcondata.Count:currData.Count;
		if(isLeft==true){

			if(currentIndex>0) {
				currentIndex--;
			}else if(currentIndex==0){
				currentIndex=dataLenth-1;
			}
		}else{
			if(currentIndex<dataLenth-1) {
				currentIndex++;
			}else if(currentIndex==dataLenth-1){
				currentIndex=0;
			}
		}
		// The icon list has no text, so the label is cleared; other types show the string at the
		// new index.
		if(currentType==CpmboboxType.iconLimt){
			content.text = string.Empty;
			currentContent = string.Empty;
		}else{
			content.text =currData[currentIndex];
			currentContent =currData[currentIndex];
		}
		if(currentIndex==0){
			setPicColor(leftBTN.transform,false);
			setPicColor(rightBTN.transform,true);
		}else if(currentIndex>0&&currentIndex<dataLenth-1){
			setPicColor(leftBTN.transform,true);
			setPicColor(rightBTN.transform,true);
		}else if(currentIndex==dataLenth-1){
			setPicColor(leftBTN.transform,true);
			setPicColor(rightBTN.transform,false);
		}
		if(currentType==CpmboboxType.campLimt){
			SetCampSpriteIcon(iconSprite, currentIndex);
		}else if(currentType==CpmboboxType.iconLimt){
			setIconAndCost(currentIndex);
		}
	}

	private void setPicColor(Transform usp,bool isActive){

	}
	//设置当前下拉框显示的工会图标
	private void setIconAndCost(int curIndex){
		//成功获取工会图标列表
		UIAtlasData.Instance.AssemBleAtlas(iconSprite,CorpsData.Instance.CorpsIconList[curIndex].iconName);
		// The index is read against CorpsData's icon list, not currIcondata, so it must be valid
		// there. A cost of 0 shows the free text on both labels. An icon already in
		// HaveBuyCorpsIconList shows the bought text on the side label and the free text under the
		// button. Otherwise both labels show the number, for example "200".
		int iconCost=CorpsData.Instance.CorpsIconList[curIndex].iconCost;
		string iconCostString=iconCost.ToString();
		string btncost=iconCost.ToString();
		if(iconCost==0){
			btncost=iconCostString=LocalConfigManager.Instance.GetScriptWordByID(80000501,"免费");
		}else if(CorpsData.Instance.HaveBuyCorpsIconList.Contains(CorpsData.Instance.CorpsIconList[curIndex].factionIconID)){
			iconCostString=LocalConfigManager.Instance.GetScriptWordByID(80001129,"已购买");
			btncost=LocalConfigManager.Instance.GetScriptWordByID(80000501,"免费");
		}
		//label下方显示免费还是花费
		iconCostLabelUnderBtn.text=btncost;
		//label下方左侧显示的是免费还是花费
		iconCostLabel.text=iconCostString;
		//设置激活状态
		CorpsData.Instance.setCorpsIconAnimation(iconSprite.transform,CorpsData.Instance.CorpsIconList[curIndex].factionIconID);

	}
	private void SetCampSpriteIcon(UISprite sprite ,int campId)
	{
		// The list index is used directly as the camp id, so the list order must match the
		// ECampType values. Any other value leaves the sprite name empty.
		PlayerData.ECampType type = (PlayerData.ECampType)campId;
		string spriteName = string.Empty;
		switch(type)
		{
		case PlayerData.ECampType.AlliedArmies:
			spriteName = "Icon_zhenying01";
			break;
		case PlayerData.ECampType.GermanArmies:
			spriteName = "Icon_zhenying02";
			break;
		case PlayerData.ECampType.SovietArmies:
			spriteName = "Icon_zhenying03";
			break;
		default:
			break ;
		}
		
		sprite.spriteName = spriteName;
	}
}
