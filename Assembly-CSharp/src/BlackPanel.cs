/*
 * Shows the player's blacklist as a grid of rows. IniteStatus asks the server for the list and,
 * when errorCode is 10000, rebuilds one row per entry with name, avatar and a delete button; any
 * other code leaves the grid unchanged. Deleting removes that role through SocialData and then
 * calls IniteStatus again, so the grid is rebuilt from the server. Both close controls only
 * deactivate the panel.
 */
using UnityEngine;

public class BlackPanel : MonoBehaviour {

    public UIEventListener closeBtn;
    public UIEventListener closeBg;
    public UIGrid grid;
    public GameObject ItemPrefab;


    // Use this for initialization
    void Start () {
        closeBg.onClick = closeBtn.onClick = closeHandle;
    }

    void closeHandle(GameObject go)
    {
        gameObject.SetActive(false);
    }

    public void IniteStatus()
    {
        NetSender.Instance.Black_list_req(p =>
        { 
            rennotia.Black_List_Res msg = p.data as rennotia.Black_List_Res;
            if (msg.errorCode == 10000)
            {
                // Old rows are removed before rebuilding, so repeated refreshes do not stack
                // duplicate rows.
                HelpUtil.ClearChild(grid.transform);

                foreach (var item in msg.blackListRes)
                {
                    GameObject child = Instantiate(ItemPrefab) as GameObject;
                    child.transform.parent = grid.transform;
                    child.transform.localPosition = Vector3.zero;
                    child.transform.localScale = Vector3.one;

                    UILabel lab = child.transform.FindChild("MessageTips").GetComponent<UILabel>();
                    lab.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001252, "玩家：{0}"), item.roleName);

                    UISprite icon = child.transform.FindChild("Icon").GetComponent<UISprite>();
                    UIAtlasData.Instance.AssemBleAtlas(icon, item.avatar);
                    UIEventListener btn =child.transform.FindChild("BtnDel").GetComponent<UIEventListener>();
                    // The entry is kept on the listener and read back inside the click handler,
                    // cast to Blacklist_Role_Res.
                    btn.parameter = item;
                    btn.onClick = go =>
                    {
                        rennotia.Blacklist_Role_Res data = btn.parameter as rennotia.Blacklist_Role_Res;
                        SocialData.Instance.RemoveBlackList(data.roleName,()=> {
                            IniteStatus();
                            });
                    };

                }

                // Reposition runs once, after every row is attached.
                grid.Reposition();
            }
        });
    }







}
