/*
 * Exports this object's children to a text file. Each child whose name is numeric and that has
 * sub-children becomes one line: its number, a '#', then a JSON array of each sub-child's name,
 * local position, scale and rotation. The ok button in OnGUI starts the export using the typed
 * file name.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 拷贝特效编辑器.
/// </summary>
public class copyForArrowEditor : MonoBehaviour
{
	
	private GameObject objParent;
	private string content = null;
	private string FileName;
	
	void Start(){
		this.objParent = this.gameObject;
		FileName = "FileName";
	}
	
	void OnGUI(){
		FileName = GUI.TextField (new Rect (512, 256, 128, 32), FileName);
		if(GUI.Button(new Rect(512,128,128,32), "ok")) {
			EncryptCopyArrow();
		}
	}
	
	public void EncryptCopyArrow(){
		StringBuilder arrow = new StringBuilder ();
		for (int i=0; i<objParent.transform.childCount; i++) {
			Transform obj = objParent.transform.GetChild(i);
			// Child names must parse as integers, or the export throws.
			int type =  int.Parse(obj.name);
			List<object> list = new List<object>();	
			for(int j = 0; j < obj.childCount; j++){
				Transform chObj = obj.GetChild(j);
				string locstr = chObj.name;
				string pos = StrParser.ParseVec3ToJsonStringF2(chObj.localPosition);
				string scal = StrParser.ParseVec3ToJsonStringF2(chObj.localScale);
				string angl = StrParser.ParseVec3ToJsonStringF2(chObj.localEulerAngles);
				List<object> child = new List<object>();
				child.Add(locstr);
				child.Add(pos);
				child.Add(scal);
				child.Add(angl);
				list.Add(child);
			}
			// Children with no sub-children are skipped and produce no line.
			if(obj.childCount < 1)	
				continue;
			string str1 = MiniJSON.Json.Serialize(list);
			string strType = type+"#"+str1;
			arrow.Append(strType+"\r\n");
		}	
		
		// Writes the text as UTF-8 and then opens the same file.
		FileUtil.CreateTextFile (Application.dataPath+ FileName+".txt", arrow.ToString (), "utf-8");
		FileUtil.OpenCustomFile (Application.dataPath + FileName+".txt");
	}
}
