/*
 * Shows the seven-day login sign window. Show hides the sign result popup, picks the NPC picture
 * from the player's camp and rebuilds the reward grid from activityData.sevenSignData, and Hide
 * notifies GameStartTaskControl after the window closes.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia; 
public class GUILoginSign:GUIWindow
{
    public UITexture npc;
    public UIGrid grid_seven;
    public GameObject signElementProfeb;
    public override void Show(object o)
    {
        base.Show(o);
        signResult.Instance.hide();
        // The NPC picture follows the player's camp. Any camp other than Allied or German uses the
        // third picture.
        PlayerData.ECampType campId = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;
        if (campId == PlayerData.ECampType.AlliedArmies)
        {
            npc.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC01_s");
        }
        else if (campId == PlayerData.ECampType.GermanArmies)
        {
            npc.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC03_s");
        }
        else
        {
            npc.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC02_s");
        }       
        dealWithList();
    }

    public void dealWithList()
    {
        // When sevenSignData is empty, the grid keeps whatever elements it already holds instead
        // of being cleared.
        if (GameDataManager.Instance.activityData.sevenSignData.Count > 0 )
        {

            int numchild = grid_seven.transform.childCount;
            for (int i = numchild - 1;i >= 0;i--)
            {
                GameObject item = grid_seven.transform.GetChild(i).gameObject;
                item.GetComponent<SignInElement>().dispose();
                // Each old element is disposed and detached before Destroy, which Unity defers to
                // the end of the frame. Detaching it keeps the old elements out of the new
                // children and out of Reposition below.
                item.transform.parent = null;
                GameObject.Destroy(item);
            }
            List<Activity_Create_List_Res.Day_Info> servData = GameDataManager.Instance.activityData.sevenSignData;

            for (int i = 0;i < servData.Count;i++)
            {
                Activity_Create_List_Res.Day_Info info = servData[i];
                // One element is made per server day entry, in list order. updateData receives its
                // index i and the entry itself, along with the configured item looked up by
                // itemId.
                DicActivityItem confData = LocalConfigManager.Instance.getDicActivityItem(info.itemId);                
                GameObject ob = Instantiate(signElementProfeb) as GameObject;
                SignInElement sele = ob.GetComponent<SignInElement>();

                sele.updateData(confData,info.num,999999,i,false,info,true);

                ob.transform.parent = grid_seven.transform;
                ob.transform.localPosition = Vector3.zero;
                ob.transform.localScale = Vector3.one;
            }            
            grid_seven.Reposition();            

        }

    }



    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnqueneNextnew"))
        {
        }
        else if (go.name.Equals("BtnquenePrevnew"))
        {
        }

        base.OnClick(go);
    }

    public override void Hide()
    {
        base.Hide();        
        // Runs after base.Hide, with a null argument.
        GameStartTaskControl.Instance.NotifyTaskExcute(null);
    }
}
