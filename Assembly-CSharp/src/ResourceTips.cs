/*
 * On click, builds and shows a tooltip for one resource: a description line with the storage
 * limit, then the base and mine production per hour, then any active mall boost and VIP bonus. The
 * inspector-set ResourceID and ResourceFactory are first copied into BufferData. The helpers read
 * them back from there, so that copy must come first. Once the tooltip window is available, its
 * panel is moved onto this object's Icon child.
 */
using UnityEngine;


public class ResourceTips : MonoBehaviour
{
	public UIUtil.ResourceId ResourceID ;
	public BuildingData.EBuildingFunctionType ResourceFactory ;


	void OnClick()
	{
		BufferData.Instance.ResourceID = ResourceID ;
		BufferData.Instance.ResourceFactory = ResourceFactory  ;
		// The mine record is looked up by the resource type mapped from the building function;
		// with no record the mine rate shows as 0.
		rennotia.Mine_Resource_Mes tempData =  ResourceMineData.Instance.GetMineResourceHarvstMes((int)MineHarvestResourceContoller.GetResourceTypeByFunction (ResourceFactory) ); 
		int mineProductivity = tempData == null? 0 : tempData.produceNumPerhour;
		string detail = setLabel_detail (BufferData.Instance.ResourceID);

		detail = detail + "\n" +LocalConfigManager.Instance.GetScriptWordByID(80000599,LocalConfigManager.Instance.GetScriptWordByID(80000599,"最大上限：" ))+ PlayerData.Instance.GetResourceLimit(BufferData.Instance.ResourceFactory);

		string detailProductivity =  LocalConfigManager.Instance.GetScriptWordByID(80000600 ,"基地生产效率：" )+ "[00ff00]" + BuildingData.Instance.GetResourceProductivity(BufferData.Instance.ResourceFactory)+"[-]"+ LocalConfigManager.Instance.GetScriptWordByID(80000998,"/小时" )+"\n"+
			LocalConfigManager.Instance.GetScriptWordByID(80000601 ,"矿点生产效率：" )+ "[00ff00]" + mineProductivity + "[-]" + LocalConfigManager.Instance.GetScriptWordByID(80000998,"/小时" );

		string mallBuffStr = GetMallBuffStrig ();
		// The newline is added whenever a mall boost exists, so the VIP text always starts on its
		// own line.
		if (mallBuffStr != null && mallBuffStr != string.Empty)
		{
			mallBuffStr += "\n";
		}
		mallBuffStr += GetVIPBuffStrig () ;

		// If either part has text, the block is appended after a leading newline; with neither,
		// nothing is added.
		if (mallBuffStr.Length > 0)
		{
			mallBuffStr = "\n" + mallBuffStr;
			detailProductivity += mallBuffStr;
		}

		UITooltip.Show(detail,detailProductivity, false);

		// The move is done in the callback, once the window instance exists.
		GUIManager.Instance.ShowWindowAsync<GUIToolTip> (null, (tip)=>
		{
			Vector3 pos = transform.FindChild("Icon").position;
			tip.transform.FindChild("ToolTip").position = pos;
		});
	}

	public enum EItemType
	{
		gold = 0,
		stone = 1,
		iron = 2,
		oil = 3,
		honor = 4,
		feat = 5,
		parts = 6,
	}

	/// <summary>
	/// Maps four resource IDs to text IDs. Any other ID leaves id at 0, and the word lookup is then
	/// made with 0.
	/// </summary>
	string setLabel_detail(UIUtil.ResourceId type)
	{
		string retStr = string.Empty;

		int id = 0;

		switch( type )
		{   
		case  UIUtil.ResourceId.Gold :
			id = 20000003;
			break;
		case UIUtil.ResourceId.Stone :
			id = 20000004;
			
			break;
			
		case UIUtil.ResourceId.Oil :    
			id = 20000005;
			
			break;
		case UIUtil.ResourceId.Iron :    
			id = 20000006;
			break;

		default:
			break;
		}


		retStr = LocalConfigManager.Instance.GetWordByID(id);
		return retStr;
	}


	/// <summary>
	/// Each resource reads its own mall buff slot (Gold 1, Stone 2, Oil 3, Iron 4). No buff,
	/// another resource, or less than one second left gives an empty string; otherwise it returns a
	/// colored line with the remaining time.
	/// </summary>
	string GetMallBuffStrig()
	{
		BufferData.MallBuff mallBuff = null;
		if (BufferData.Instance.ResourceID == UIUtil.ResourceId.Gold)
		{
			mallBuff = BufferData.Instance.GetMallBuff(1);
		}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Oil){
			mallBuff = BufferData.Instance.GetMallBuff(3);
		}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Iron){
			mallBuff = BufferData.Instance.GetMallBuff(4);
		}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Stone){
			mallBuff = BufferData.Instance.GetMallBuff(2);
		}

		if (mallBuff == null)
		{
			return string.Empty;
		}

		if(mallBuff.leftTimeInSecond < 1)
		{
			//没有时间
			return string.Empty;
		}

		return"[FF00FF]" +LocalConfigManager.Instance.GetScriptWordByID(80001064, "+100% 剩余")+ 
			HelpUtil.GetTimeFormatInSeconds(mallBuff.leftTimeInSecond)
			    + "[-]";
	}


	string GetVIPBuffStrig()
	{


		rennotia.DicVipInfo vipConfig = GameDataManager.Instance.vipData.GetVIPInfo ();

		// Only a VIP degree above 0 yields text. The produce factor is scaled by 100 and printed
		// without decimals, so 0.25 shows as 25%.
		if(vipConfig != null && vipConfig.vipDegree > 0 && vipConfig != null)
		{
			float vipBuff = 0f;
			if (BufferData.Instance.ResourceID == UIUtil.ResourceId.Gold)
			{
				vipBuff = vipConfig.goldProduce * 100f;
			}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Oil){
				vipBuff = vipConfig.oilProduce * 100f;
			}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Iron){
				vipBuff = vipConfig.ironProduce * 100f;
			}else if(BufferData.Instance.ResourceID == UIUtil.ResourceId.Stone){
				vipBuff = vipConfig.stoneProduce * 100f;
			}

			return LocalConfigManager.Instance.GetScriptWordByID(80001065, "VIP加速:")+vipBuff.ToString("F0") + "%";
		}

		return string.Empty;
	}
}
