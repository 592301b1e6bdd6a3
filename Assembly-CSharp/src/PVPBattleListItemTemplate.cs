/*
 * Fills one row of a unit list, either from a config record looked up by unit ID and level, or
 * from a server battle unit with star pips and a class background. Release destroys the row's
 * whole object.
 */
using UnityEngine;

public class PVPBattleListItemTemplate : MonoBehaviour
{
	public class PVPBattleListItemData
	{
		public int unitID;
		
		public int level;
		
		public int count;
	}
	
	public UISprite icon;
	public UILabel count;
	public UILabel name;
	public UIGrid grid;
	
	public rennotia.Battle_Unit currdata;

	public rennotia.DicBattleUnit dic;

	public void UpdateData(PVPBattleListItemData data)
	{
		// The looked-up record is kept in dic and supplies the icon and name ID, while the shown
		// count comes from the passed data.
		dic = LocalConfigManager.Instance.GetDicBattleUnitByID (data.unitID, data.level);
		UIAtlasData.Instance.AssemBleAtlas(icon,dic.icon+string.Empty);
		count.text = data.count + string.Empty;
		name.text = LocalConfigManager.Instance.GetWordByID(dic.nameInCh);
	}

	public void UpdatePVPData(rennotia.Battle_Unit data)
	{

		// Star pips are grid children named "1" to "5"; all are hidden first so a reused row keeps
		// no pips from an earlier unit, then the first starIndex are shown with the star-level
		// background.
		for(int i=1;i<=5;i++)
		{
			grid.transform.FindChild(""+i).gameObject.SetActive(false);
		}
		
		int starIndex=ArmyData.UnitClassStarInfo.GetUnitStarLVIndex( data.starLevel );
		string bgIcon = ArmyData.UnitClassStarInfo.GetUnitStarLVBG( data.starLevel );
		for(int i=1;i<=starIndex ;i++)
		{
			grid.transform.FindChild(""+i).gameObject.SetActive(true);
			UIAtlasData.Instance.AssemBleAtlas(grid.transform.FindChild(""+i).GetComponent<UISprite>(), bgIcon);
		}
		grid.Reposition();

		currdata = data;
		
		UIAtlasData.Instance.AssemBleAtlas(icon,data.icon + string.Empty);
		// A class level of 0 is shown with the level-1 background.
		UIAtlasData.Instance.AssemBleAtlas(transform.GetComponent<UISprite>(),ArmyData.GetUnitClassLVBG(data.classLevel == 0 ? 1 : data.classLevel,false));
		count.text = data.storageNum + string.Empty;
		name.text = LocalConfigManager.Instance.GetWordByID(data.nameInCh);
	}
	
	public void Release()
	{
		Destroy (this.gameObject);
	}
}
