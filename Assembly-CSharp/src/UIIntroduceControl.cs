/*
 * A dialog that wires its OK and close buttons to hide on the first show, then activates itself;
 * hide only deactivates the object.
 */
using UnityEngine;
using rennotia;

public class UIIntroduceControl : MonoBehaviour 
{
	public UIEventListener btnClose;
	public UIEventListener btnOk;
	
	private bool beInit;

	private void init()
	{	
		btnOk.onClick = delegate(GameObject go){
			this.hide();
		};
		btnClose.onClick = delegate(GameObject go){
			this.hide();
		};
	}

	public void updateData()
	{
		if(!beInit){
			beInit = true;
			init();
		}
	}
	
	public void show()
	{
		updateData ();
		gameObject.SetActive (true);	
	}
	
	public void hide()
	{
		gameObject.SetActive (false);
	}
	


}
