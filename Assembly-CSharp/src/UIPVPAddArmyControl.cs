/*
 * Lists dead units and the gold, iron and oil lost in PVP as a rebuilt grid of rows cloned from
 * battleUnitTemplate, and on OK sends a supply request. Every reply opens the btnAddArmyNowControl
 * on btnAddArmyNow, and a successful one also hides btnAddArmy.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIPVPAddArmyControl : MonoBehaviour {
	
	public Transform btnAddArmy;
	public Transform btnAddArmyNow;
	
	public Transform gridTrans;
	public UIGrid grid;
	public UIScrollView scrollView;
	public GameObject battleUnitTemplate;

	public UILabel goldNum;
	public UILabel ironNum;
	public UILabel oilNum;
	
	public UIEventListener btnClose;
	public UIEventListener btnOk;
	
	private bool beInit;
	
	private void init()
	{
		btnClose.onClick = delegate(GameObject go){
			this.hide();
		};
		btnOk.onClick = delegate(GameObject go){
			// The dialog hides right after sending, without waiting for the reply handled in
			// addArmy.
			this.addArmy ();
			this.hide();
		};
	}
	
	public void updateData()
	{
		if(!beInit){
			beInit = true;
			init();
		}
		// Destroy is deferred to the end of the frame, so the old rows are detached first and
		// Reposition lays out only the new ones.
		for(int i = gridTrans.childCount - 1;i>=0;i--)
		{
			Transform oldRow = gridTrans.GetChild(i);
			oldRow.parent = null;
			Destroy(oldRow.gameObject);
		}
		
		List<BattleData.BattleUnitDeadForUI> battleList = PVPData.Instance.battleUnitDeadListForPvpUI; 
		
		foreach(BattleData.BattleUnitDeadForUI tempBattleUnit in battleList)
		{
			GameObject temp = Instantiate(battleUnitTemplate) as GameObject;
			temp.transform.FindChild("icon").GetComponent<UISprite>().spriteName = tempBattleUnit.data.icon;
			temp.transform.FindChild("count").GetComponent<UILabel>().text = tempBattleUnit.count.ToString();
			temp.transform.FindChild("name").GetComponent<UILabel>().text = LocalConfigManager.Instance.GetWordByID( (int)tempBattleUnit.data.nameInCh );
			// Position and scale are reset after parenting so each clone sits at the grid origin
			// with unit scale before Reposition arranges it.
			temp.transform.parent = gridTrans;
			temp.transform.localPosition = new Vector3(0,0,0);
			temp.transform.localScale = new Vector3(1,1,1);
		}
		
		
		grid.Reposition();
		// The scroll view is reset after layout so the rebuilt list starts from its initial scroll
		// position.
		scrollView.ResetPosition();

		goldNum.text = PVPData.Instance.staffForLoss.goldLoss.ToString();
		ironNum.text = PVPData.Instance.staffForLoss.ironLoss.ToString();
		oilNum.text = PVPData.Instance.staffForLoss.oilLoss.ToString();
	}
	
	public void show()
	{
		// The object is activated before the rows are rebuilt, the reverse of the order in the
		// other dialogs.
		gameObject.SetActive (true);
		updateData ();
	}
	
	public void hide()
	{
		gameObject.SetActive (false);
	}

	private void addArmy()
	{
		NetSender.Instance.BattleArmySupplyReq(1, delegate(Packet p) {
			rennotia.Semiautomatic_Supplement_Option_Res data = p.data as rennotia.Semiautomatic_Supplement_Option_Res;
			// 10000 is treated as success; only then is the add-army button hidden.
			if(data.errorCode == 10000)
			{
				btnAddArmy.gameObject.SetActive(false);
			}
			btnAddArmyNow.GetComponent<btnAddArmyNowControl>().show();
		});
	}

}
