/*
 * Debug buttons drawn with OnGUI: one opens the blood defender window on its Home tab, the other
 * sets the home tab to SelectArmy and sends a BloodDefendeNotify event.
 */
using UnityEngine;

public class Test : MonoBehaviour
{
    public GameObject anim;

    void Start()
    {
		 
    }

    void Update()
    {
    }


    void OnGUI()
    {
        if (GUI.Button(new Rect(32f, 32f, 128f, 32f), "BloodDefender"))
        {
            GUIManager.Instance.ShowWindowAsync<GUIBloodDefender>(null, delegate(GUIBloodDefender gui)
            {
                gui.Tab2(GUIBloodDefender.Tab.Home);
            });
        }

        if (GUI.Button(new Rect(32f, 68f, 128f, 32f), "NotifyUpdate"))
        {
            BloodDefenderData.Instance.currHomeTab = GUIBloodDefender.Tab.SelectArmy;
            ObserverManager.Instance.Notify(ObserverManager.EType.BloodDefendeNotify);
        }
    }
}
