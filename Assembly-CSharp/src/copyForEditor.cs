/*
 * Writes the children of CopyMap/qiziCollection to a text file as a single JSON array, with each
 * child as its name, local position and local rotation, and then opens the file. The ok button in
 * OnGUI starts the export.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 拷贝特效编辑器.
/// </summary>
public class copyForEditor : MonoBehaviour
{
	
	private GameObject objParent;
	private string content = null;
	private string FileName;
	
	void Start(){
		// The path must exist under this object, because reading gameObject from a missing child
		// throws.
		this.objParent = transform.FindChild("CopyMap/qiziCollection").gameObject;
		FileName = "FileName";
	}
	
	void OnGUI(){
		FileName = GUI.TextField (new Rect (128, 256, 128, 32), FileName);
		if(GUI.Button(new Rect(128,128,128,32), "ok")) {
			EncryptCopyArrow();
		}
	}
	
	public void EncryptCopyArrow(){
		StringBuilder arrow = new StringBuilder ();
		List<object> list = new List<object>();
		for (int i=0; i<objParent.transform.childCount; i++) {
			Transform obj = objParent.transform.GetChild(i);
			Transform chObj = obj;
			string locstr = chObj.name;
			string pos = StrParser.ParseVec3ToJsonStringF2(chObj.localPosition);
			string angl = StrParser.ParseVec3ToJsonStringF2(chObj.localEulerAngles);
			List<object> child = new List<object>();
			child.Add(locstr);
			child.Add(pos);
			child.Add(angl);
			list.Add(child);
		}
		// Every child is serialized into one array and written as a single CRLF-ended line.
		string strType = MiniJSON.Json.Serialize(list);
		string strTy = strType;
		arrow.Append(strTy+"\r\n");
		FileUtil.CreateTextFile (Application.dataPath+ FileName+".txt", arrow.ToString (), "utf-8");
		FileUtil.OpenCustomFile (Application.dataPath + FileName+".txt");
	}
}
