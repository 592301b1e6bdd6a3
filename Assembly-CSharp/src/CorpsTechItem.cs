/*
 * Unity row for one faction tech. initeData binds the row to a Faction_Tech record, draws its
 * icon, name and "LV n" label, wires the click that opens the detail window, and subscribes to the
 * tech-upgrade event. When the event carries this row's tech id, the shown level goes up by one.
 * OnDestroy removes the subscription.
 */
using UnityEngine;
using rennotia;
public class CorpsTechItem : MonoBehaviour {

	public UISprite techIcon;
	public UILabel techName;
	public UILabel techLevel;
	public Transform processContainer;
	public UIEventListener clickToshowDetails;
	private Faction_Tech_List_Res.Faction_Tech currData ;
	// Use this for initialization
	void Start () {
	}
	
	private void corpsTechUpgrade(params object[] data){
		// The event's first argument must be a boxed int. An empty argument array or any other
		// type makes this line throw.
		int techId=(int)data[0];
		if(techId==currData.techId){
			currData.techLevel+=1;
			techLevel.text=string.Format("LV {0}",currData.techLevel);
		}
	}

	public void initeData(Faction_Tech_List_Res.Faction_Tech tdata){
		currData=tdata;
		UIAtlasData.Instance.AssemBleAtlas(techIcon,LocalConfigManager.Instance.GetDicFactionTechById(tdata.techId).icon);
		techLevel.text=string.Format("LV {0}",tdata.techLevel);
		techName.text=string.Format("{0}",LocalConfigManager.Instance.GetWordByID(LocalConfigManager.Instance.GetDicFactionTechById(tdata.techId).techname));
		clickToshowDetails.onClick=new UIEventListener.VoidDelegate(ClickToshowDetails);
		// Registration happens only here, so currData is already set whenever corpsTechUpgrade
		// runs.
		ObserverManager.Instance.Register(ObserverManager.EType.CorpsTechUpgrade,new ObserverManager.CallBack(corpsTechUpgrade));
	}

	private void ClickToshowDetails(GameObject go){
		GUIManager.Instance.ShowWindowAsync<GUICorpsTechDetails>(currData) ;
	}
	private void OnDestroy(){
		if (ObserverManager.Instance != null) {
			ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsTechUpgrade,new ObserverManager.CallBack(corpsTechUpgrade));
		}
	}
}
