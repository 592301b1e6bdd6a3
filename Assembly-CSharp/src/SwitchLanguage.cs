/*
 * Adjusts NGUI label layout for languages other than Chinese. Awake reads a per-language text
 * resource and splits each line into a scene name, a label path and a comma-separated list of
 * settings. These are stored in three static parallel lists that share one index per line, and
 * AllScenesDic maps each scene name to its indexes. SetUILabelAtrr is then called with a root
 * Transform; it looks up that transform's name and applies the stored settings to each child label
 * found. Awake must therefore run before any call to SetUILabelAtrr.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class SwitchLanguage : MonoBehaviour {

	/// <summary>
	/// Index i in this list and the two below all describe line i of the parsed resource.
	/// </summary>
	public static List<string> AllScenesChangesNameList = new List<string>();
	public static List<string> AllLabelChangesNameList = new List<string>();
	public static List<string> AllScenesChangesAttrList = new List<string>();
	public static Dictionary<string , List<int>> AllScenesDic = new Dictionary<string, List<int>>();
	private static string URI_CH = "Txt/UILabelAttr_CH";
	private static string URI_EN = "Txt/UILabelAttr_EN";
	private static string URI_GER = "Txt/UILabelAttr_GER";
	private static string URI_RU = "Txt/UILabelAttr_RU";

	/// <summary>
	/// Chinese needs no changes, so no resource is loaded and the lists stay empty.
	/// </summary>
	void Awake()
	{		
		if (GameDefines.gameLanguage == ELanguage.Cn) {
			return;
		}
		string ELanguageURI_Txt = string.Empty;
		switch (GameDefines.gameLanguage) {
		case ELanguage.Cn:
			ELanguageURI_Txt = URI_CH;
			break;
		case ELanguage.En:
			ELanguageURI_Txt = URI_EN;
			break;
		case ELanguage.German:
			ELanguageURI_Txt = URI_GER;
			break;
		case ELanguage.Ru:
			ELanguageURI_Txt = URI_RU;
			break;
		default:
			break;
		}
		TextAsset txtAsset = (TextAsset)Resources.Load(ELanguageURI_Txt , typeof(TextAsset));
		// Splitting on each newline character on its own turns "\r\n" into an empty entry, which
		// the loop skips.
		string[] textArr = txtAsset.text.Split(System.Environment.NewLine.ToCharArray());
		
		foreach (var strLine in textArr) 
		{
			if(string.IsNullOrEmpty(strLine))
			{
				continue;
			}
			//prefab所在的目录
			int position = strLine.IndexOf(',');
			
			// A line needs at least two slashes, with its first comma after the second one. For
			// "a/b/Main/Panel/Title,24,Left" the text between the second slash and the comma is
			// "Main/Panel/Title".
			MatchCollection matches = Regex.Matches(strLine , "/");
			
			if(matches == null || matches.Count < 2)
			{
				continue;
			}
			
			string prefabUri_changesAtrrName =strLine.Substring(matches[1].Index + 1,position - matches[1].Index -1);
			
			// The part before the first remaining slash is the scene ("Main"). The rest,
			// "Panel/Title", is kept whole as a child path for FindChild.
			int pos = prefabUri_changesAtrrName.IndexOf('/');
			//scenes Name
			string scenesName = prefabUri_changesAtrrName.Substring(0 , pos);
			AllScenesChangesNameList.Add (scenesName);
			//need changesAttr UILabel's Name
			string changesAttrForUILabelName = prefabUri_changesAtrrName.Substring(pos + 1);
			AllLabelChangesNameList.Add(changesAttrForUILabelName);
			string attrVals = strLine.Substring(position + 1);
			AllScenesChangesAttrList.Add(attrVals);
		}
		for (int i = 0; i < AllScenesChangesNameList.Count; i++) 
		{
			if(AllScenesDic.ContainsKey(AllScenesChangesNameList[i]))
			{
				//add List<int> index
				List<int> newTemp = new List<int>();
				AllScenesDic.TryGetValue(AllScenesChangesNameList[i] , out newTemp);
				newTemp.Add(i);
				AllScenesDic[AllScenesChangesNameList[i]] = newTemp;
			}else{
				//create
				AllScenesDic.Add(AllScenesChangesNameList[i] , new List<int>{i});
			}
		}
	}

	/// <summary>
	/// trans.name must equal a scene name from the resource. Settings apply in a fixed order: font
	/// size, overflow, spacingX, spacingY, alignment, width and height. When a line ends early, the
	/// later properties keep their current values.
	/// </summary>
	public static void SetUILabelAtrr(Transform trans)
	{
		if (GameDefines.gameLanguage == ELanguage.Cn) {
			return;
		}
		//判断这个场景是否有需要改变UILabel属性
		if(!AllScenesDic.ContainsKey(trans.name))
		{
			return;
		}
		//匹配成功的UILabel属性集合
		List<int> matchedIndexs = new List<int>();
		matchedIndexs = AllScenesDic[trans.name];
		foreach (var Item in matchedIndexs) {
			Transform changedesAttrUILabel = trans.FindChild(AllLabelChangesNameList[Item]);
			//如果匹配，则通过Item 下标 调取这个需要改变属性的Label
			if(changedesAttrUILabel != null)
			{
				string changesVal = AllScenesChangesAttrList[Item];
				string[] colorArr = changesVal.Split(new char[]{','});
				UILabel tempLabel= changedesAttrUILabel.GetComponent<UILabel>();
				if(colorArr.Length == 0)
				{
					continue;
				}
				tempLabel.fontSize = int.Parse(colorArr[0]);
				
				if(colorArr.Length <= 1)
				{
					continue;
				}
				string valStr = colorArr[1];
				// Text that is not a known overflow name falls back to ClampContent, and that
				// value is still applied.
				UILabel.Overflow overflow = UILabel.Overflow.ClampContent;
				switch (valStr)
				{
				case "ClampContent":
					overflow = UILabel.Overflow.ClampContent;
					break;
				case "ResizeFreely":
					overflow = UILabel.Overflow.ResizeFreely;
					break;
				case "ResizeHeight":
					overflow = UILabel.Overflow.ResizeHeight ;
					break;
				case "ShrinkContent":
					overflow = UILabel.Overflow.ShrinkContent;
					break;
				default:
					break;
				}
				tempLabel.overflowMethod = overflow;
				if(colorArr.Length <= 2)
				{
					continue;
				}
				tempLabel.spacingX = int.Parse(colorArr[2]);
				if(colorArr.Length <= 3)
				{
					continue;
				}
				tempLabel.spacingY = int.Parse(colorArr[3]);
				if(colorArr.Length <= 4)
				{
					continue;
				}
				valStr = colorArr[4];
				// Text that is not a known alignment name falls back to Automatic.
				NGUIText.Alignment alignMent = NGUIText.Alignment.Automatic;
				switch (valStr)
				{
				case "Automatic":
					alignMent = NGUIText.Alignment.Automatic;
					break;
				case "Center":
					alignMent = NGUIText.Alignment.Center;
					break;
				case "Justified":
					alignMent = NGUIText.Alignment.Justified;
					break;
				case "Left":
					alignMent = NGUIText.Alignment.Left;
					break;
				case "Right":
					alignMent = NGUIText.Alignment.Right;
					break;
				default:
					break;
				}
				tempLabel.alignment = alignMent;
				// Width and height are skipped for ResizeFreely labels, which size themselves. A
				// value of -1 in either field also leaves the dimensions unchanged.
				if(overflow != UILabel.Overflow.ResizeFreely)
				{
					if(colorArr.Length <= 5)
					{
						continue;
					}
					int width = int.Parse(colorArr[5]);
					
					if(colorArr.Length <= 6)
					{
						continue;
					}
					int height = int.Parse(colorArr[6]);
					if(width != -1 && height != -1)
					{
						tempLabel.SetDimensions(width,height);
					}
				}
			}
		}
	}
}
