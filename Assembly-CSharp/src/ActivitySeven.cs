/*
 * Fills a scrollable grid with one sign-in element per day from the server's list. It also loads
 * the panel's background texture just after start. GetSevenSignData shows a busy indicator and
 * requests the list. On reply it hides the indicator and hands the packet to the handler, which
 * rebuilds the grid.
 */
using UnityEngine;
using System.Collections;

public class ActivitySeven : MonoBehaviour
{
    public UIGrid grid_seven;
    public UIScrollView scrollview_seven;
    public GameObject signElementProfebnew;
    public Transform loadTextture;

    void Awake()
    {

    }

    void Start()
    {
        StartCoroutine("laterToShowContent");
    }

    public void GetSevenSignData()
    {
        GUIRadar.Instance.Show(null);

        NetSender.Instance.GetActivity_Create_List((p) =>
        {
            GUIRadar.Instance.Hide();
            GetActivity_Create_ListHander(p);
        });
    }

    public void GetActivity_Create_ListHander(Packet p)
    {
        rennotia.Activity_Create_List_Res res = p.data as rennotia.Activity_Create_List_Res;
        // Any other errorCode leaves the existing grid untouched.
        if (res.errorCode == 10000)
        {
            HelpUtil.ClearChild(grid_seven.transform);
            System.Collections.Generic.List<rennotia.Activity_Create_List_Res.Day_Info> dayInfo = res.info;

            for (int i = 0; i < dayInfo.Count; i++)
            {
                rennotia.Activity_Create_List_Res.Day_Info dInfo = dayInfo[i];
                rennotia.DicActivityItem dItem = LocalConfigManager.Instance.getDicActivityItem(dInfo.itemId);

                GameObject temp = Instantiate(signElementProfebnew) as GameObject;
                SignInElement ele = temp.GetComponent<SignInElement>();
                // Each element gets the day's config item, its amount, and its index i in reply
                // order.
                ele.updateData(dItem, dInfo.num, 999999, i, false, dInfo);

                temp.transform.parent = grid_seven.transform;
                temp.transform.localPosition = Vector3.zero;
                temp.transform.localScale = Vector3.one;

            }

            // The grid is laid out first, then the scroll view is reset so it measures the new
            // children.
            grid_seven.Reposition();
            scrollview_seven.ResetPosition();
        }
    }

    IEnumerator laterToShowContent()
    {
        // The texture is loaded one short wait after Start instead of inside it.
        yield return new WaitForSeconds(0.01f);
        loadTextture.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("sevenday");
    }
}
