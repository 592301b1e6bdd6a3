/*
 * Shows buff icons in a UIGrid. All seven icons and the tips object start hidden. PlayerBuffChange
 * events rebuild the health, attack and defence icons from BufferData's buff list, while
 * showCurrentBuff sets one resource icon from the mall buff for a factory type. Each visible
 * change ends with a grid reposition so the shown icons close up.
 */
using System;
using UnityEngine;
using BRAVIREN;


public class PlayerBuffTips : MonoBehaviour 
{

	public Transform buff_jinbi;
	public Transform buff_stone;
	public Transform buff_oil;
	public Transform buff_gangcai;

	public Transform buff_shengming;
	public Transform buff_gongji;
	public Transform buff_hujia;

	public Transform bufftips;
	/// <summary>
	/// Set in Start; showDayBuff and showCurrentBuff reposition through it, so they depend on Start
	/// having run.
	/// </summary>
	UIGrid uigrid;
	void Start () 
	{
		buff_jinbi.gameObject.SetActive(false);
		buff_stone.gameObject.SetActive(false);
		buff_oil.gameObject.SetActive(false);
		buff_gangcai.gameObject.SetActive(false);
		buff_shengming.gameObject.SetActive(false);
		buff_gongji.gameObject.SetActive(false);
		buff_hujia.gameObject.SetActive(false);

		bufftips.gameObject.SetActive(false);

		uigrid=GetComponent<UIGrid>();
		// Subscribed only after uigrid is set, because the handler's calls reposition the grid.
		ObserverManager.Instance.Register(ObserverManager.EType.PlayerBuffChange , OnPlayerBuffChange) ;
	}

	void OnDestroy()
	{
		if(ObserverManager.Instance == null ) 
			return ;
		ObserverManager.Instance.UnRegister( ObserverManager.EType.PlayerBuffChange , OnPlayerBuffChange) ;
	}

	/// <summary>
	/// The three stat icons are hidden first and then re-shown from scratch, so an expired buff
	/// drops out. A buff counts only with leftTimeInSecond above 0, and its effect type may be the
	/// plain increment or the Gold, Iron or Oil variant. The four resource icons are left
	/// unchanged.
	/// </summary>
	void OnPlayerBuffChange(System.Object o )
	{
		buff_shengming.gameObject.SetActive(false);
		buff_gongji.gameObject.SetActive(false);
		buff_hujia.gameObject.SetActive(false);

		bufftips.gameObject.SetActive(false);

		foreach(BufferData.MallBuff mbd in BufferData.Instance.getAllBuffdata )
		{
			if(mbd.effectType == (int)MallType.HealthIncrement || mbd.effectType == (int)MallType.HealthIncrementGold ||
			   mbd.effectType == (int)MallType.HealthIncrementIron || mbd.effectType == (int)MallType.HealthIncrementOil )
			{
				if(mbd.leftTimeInSecond >0)
					showDayBuff(BufferData.dayBuff.health);
			}
			
			if(mbd.effectType == (int)MallType.AtteckIncrement || mbd.effectType == (int)MallType.AtteckIncrementGold ||
			   mbd.effectType == (int)MallType.AtteckIncrementIron || mbd.effectType == (int)MallType.AtteckIncrementOil )
			{
				if(mbd.leftTimeInSecond > 0)
					showDayBuff(BufferData.dayBuff.atteck);
			}
			
			if(mbd.effectType == (int)MallType.DefenceIncrement || mbd.effectType == (int)MallType.DefenceIncrementGold ||
			   mbd.effectType == (int)MallType.DefenceIncrementIron ||mbd.effectType == (int)MallType.DefenceIncrementOil )
			{
				if(mbd.leftTimeInSecond > 0)
					showDayBuff(BufferData.dayBuff.defence);
			}
		}
	}

	public void showCurrentBuff(BuildingData.EBuildingFunctionType FunctionType )
	{
		// The mall buff is found through the resource type mapped from the factory. With no buff,
		// the method returns before any icon changes or the grid repositions. Other function types
		// change no icon but still reposition.
		BufferData.MallBuff mallbuff = BufferData.Instance.GetMallBuff((int)BuildingData.Instance.GetResourceType(FunctionType));
		
		switch(FunctionType)
		{
		case BuildingData.EBuildingFunctionType.GoldFactory:
			if(mallbuff == null) return;
			buff_jinbi.gameObject.SetActive(mallbuff.leftTimeInSecond >0);
			break;
		case BuildingData.EBuildingFunctionType.StoneFactory:
			if(mallbuff == null) return;
			buff_stone.gameObject.SetActive(mallbuff.leftTimeInSecond >0);
			break;
		case BuildingData.EBuildingFunctionType.OilFactory:
			if(mallbuff == null) return;
			buff_oil.gameObject.SetActive(mallbuff.leftTimeInSecond >0);
			break;
		case BuildingData.EBuildingFunctionType.IronFactory:
			if(mallbuff == null) return;
			buff_gangcai.gameObject.SetActive(mallbuff.leftTimeInSecond >0);
			break;
			
		}
		uigrid.Reposition();
	}

	/// <summary>
	/// Only turns an icon on; OnPlayerBuffChange does the hiding before it calls this.
	/// </summary>
	public void showDayBuff(BufferData.dayBuff db)
	{
			switch(db)
			{
			case BufferData.dayBuff.health:
				buff_shengming.gameObject.SetActive(true);
				break;
			case BufferData.dayBuff.defence:
				buff_hujia.gameObject.SetActive(true);
				break;			
			case BufferData.dayBuff.atteck:
				buff_gongji.gameObject.SetActive(true);
				break;
			}
	
			uigrid.Reposition();
	}
}
