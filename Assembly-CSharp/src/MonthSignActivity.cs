/*
 * Builds the monthly sign-in grid. The panel registers for RefreshMonthSignData for its whole
 * lifetime, and each notice or direct call to GetMonthSignData requests the sign list. The reply
 * replaces every grid cell with one cell per award. Then, based on signType and signNum, the
 * leading cells are marked yiLingqu and the next cell may be marked keLingqu or keBuqian.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class MonthSignActivity : MonoBehaviour
{
    public UIScrollView scrollview;
    public UIGrid grid;
    public GameObject signElementProfeb;

    void Awake()
    {
        // Registered in Awake and removed in OnDestroy, so notices reach only a live panel.
        ObserverManager.Instance.Register(ObserverManager.EType.RefreshMonthSignData, GetMonthSignData);
    }

    void OnDestroy()
    {
        ObserverManager.Instance.UnRegister(ObserverManager.EType.RefreshMonthSignData, GetMonthSignData);
    }

    public void GetMonthSignData(object o = null)
    {
        GUIRadar.Instance.Show();
        NetSender.Instance.Daily_Sign_List_Req(delegate (Packet p)
        {
            GUIRadar.Instance.Hide();
            Daily_Sign_List_Req_Handler(p);
        });
    }

    public void Daily_Sign_List_Req_Handler(Packet p)
    {
        rennotia.Daily_Sign_List_Res data = p.data as rennotia.Daily_Sign_List_Res;
        // The reply is stored in the shared activity data before the error code is checked.
        GameDataManager.Instance.activityData.daySignData = data;
        if (data.errorCode == (int)rennotia.ErrorCode.SGAPP_CODE_SUCCESS)
        {
            int childCount = grid.transform.childCount;
            // Old cells are removed from last to first. Each is detached before Destroy, because
            // Destroy takes effect later and GetComponentsInChildren and Reposition below must not
            // see the old cells.
            for (int i= childCount -1;i>=0; i--)
            {
                GameObject obj = (grid.transform.GetChild(i) as Transform).gameObject;
                SignInElement element = obj.GetComponent<SignInElement>();
                element.dispose();
                obj.transform.parent = null;
                Destroy(obj);
            }
                    //填充数据
            List<Daily_Sign_List_Res.Award_Mes> itemList = data.awardList;
            for(int i =0, imax = itemList.Count;i<imax;i++)
            {
                Daily_Sign_List_Res.Award_Mes itemData = itemList[i];
                // Each award's item id is looked up in the local activity config, and the cell
                // gets the item, count, fill cost and its index.
                DicActivityItem item = LocalConfigManager.Instance.getDicActivityItem(itemData.itemId);
                //生成格子
                GameObject go = Object.Instantiate(signElementProfeb) as GameObject;
                SignInElement cell = go.GetComponent<SignInElement>();
                cell.updateData(item,itemData.num,data.fillCost,i,true,null,false);
                go.transform.parent = grid.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
        }

        //设置奖励领取表现
        List<SignInElement> itemviewList= new List<SignInElement>(grid.transform.GetComponentsInChildren<SignInElement>());
                //签到
        if (data.signType == 0)
        {
            foreach (SignInElement element in itemviewList)
                {
                    // signType 0 first resets every cell, then marks the first signNum cells
                    // yiLingqu.
                    element.state = SignInBaseElement.stateForLingquAndBuqian.normalAndNotClick;
                }
            int signNum =data.signNum;
            // signNum is clamped to the cell count so GetRange stays in range.
            int tempMax = signNum > itemviewList.Count? itemviewList.Count:signNum;
            List<SignInElement> yilingquList =  itemviewList.GetRange(0,tempMax );
            foreach (SignInElement element in yilingquList)
            {
                element.state =SignInBaseElement.stateForLingquAndBuqian.yiLingqu;
            }
        }
                else if (data.signType == 1)
                {
                    int signNum =data.signNum;
                    int tempMax = signNum > itemviewList.Count? itemviewList.Count:signNum;
                    List<SignInElement> yilingquList =  itemviewList.GetRange(0,tempMax );
                    foreach (SignInElement element in yilingquList)
                    {
                        element.state =SignInBaseElement.stateForLingquAndBuqian.yiLingqu;
                    }
                    // signType 1 also marks the cell right after the signed ones keLingqu. For
                    // example, with signNum 3 and 30 cells, cells 0 to 2 are yiLingqu and cell 3
                    // is keLingqu.
                    if (signNum<itemviewList.Count )
                    {
                        itemviewList[signNum].state =SignInBaseElement.stateForLingquAndBuqian.keLingqu;
                    }
                }
                else if (data.signType == 2)
                {
                    int signNum =data.signNum;
                    int tempMax = signNum > itemviewList.Count? itemviewList.Count:signNum;
                    List<SignInElement> yilingquList =  itemviewList.GetRange(0,tempMax );
                    foreach (SignInElement element in yilingquList)
                    {
                        element.state =SignInBaseElement.stateForLingquAndBuqian.yiLingqu;
                    }

						//补签
						if (signNum < itemviewList.Count)
						{
							// signType 2 marks that next cell keBuqian instead; when every cell is
							// signed, no cell gets this state.
							itemviewList[signNum].state = SignInBaseElement.stateForLingquAndBuqian.keBuqian;
						}
                }
                // The grid is laid out and the scroll view reset after all cells and states are
                // set.
                grid.Reposition();
                scrollview.ResetPosition();
            }
    }


}
