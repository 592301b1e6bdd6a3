/*
 * Lists black-tech items in two grids. Items that match their store limit go to gridOwn as icons
 * with storage counts; the rest become GUISuperTechItem rows in grid. InitView asks BlackTechData
 * to refresh from the server, and its callback clears both grids and restarts the build coroutine,
 * which spreads work over frames. Once the rows exist, the production queue is fetched and each
 * row is told to refresh. While shown, each HaveFinishBlackTech notification rebuilds the whole
 * view.
 */
using UnityEngine;
using System.Collections;
using rennotia;
using System.Collections.Generic;

public class GUISuperTech : GUIWindow
{

    public GameObject itemPrefabOwn;
    public GameObject itemPrefab;
    public UIGrid grid;
    public UIGrid gridOwn;

    public override void Show(object o)
    {
        base.Show(null);
        InitView();
        RegisterNotify(true);
    }

    public override void Hide()
    {
        RegisterNotify(false);
        base.Hide();
    }

    void InitView()
    {
        BlackTechData.Instance.UpdateListFromServer(delegate()
        {
            // Stops a build that is still running from an earlier refresh, so it does not keep
            // adding rows into the grids just cleared.
            StopAllCoroutines();
            HelpUtil.ClearChild(grid.transform);
            HelpUtil.ClearChild(gridOwn.transform);
            StartCoroutine(InitListItem());
        });
    
    }
    IEnumerator InitListItem()
    {
        var list = BlackTechData.Instance.GetListBlackTech();
        var listOwn = new List<BlackTechData.SingleBlackTech>();
        var listProduce = new List<BlackTechData.SingleBlackTech>();

        foreach (var item in list)
        {
            if (item.IsMatchStoreLimit())
            {
                listOwn.Add(item);
            }
            else
            {
                listProduce.Add(item);
            }
        }

        // Sorts both groups by ascending id.
        System.Comparison<BlackTechData.SingleBlackTech> sort = delegate(BlackTechData.SingleBlackTech l, BlackTechData.SingleBlackTech r)
        {
            return l.id - r.id;
        };

        listOwn.Sort(sort);
        listProduce.Sort(sort);
        yield return new WaitForEndOfFrame();

        // Owned items are built in a single frame; they are simple icon-and-count entries.
        foreach (var item in listOwn)
        {
            GameObject go = NGUITools.AddChild(gridOwn.gameObject, itemPrefabOwn);
            UIUtil.SetChildSpriteInSafe(go.transform, "UISpriteIcon", item.dicBlackTech.icon + string.Empty);
            UIUtil.SetChildTextInSafe(go.transform, "num", item.StorageNum + "/" + item.dicBlackTech.numLimit);
        }
        gridOwn.Reposition();
        gridOwn.GetComponentInParent<UIScrollView>().ResetPosition();

        yield return new WaitForEndOfFrame();

        List<GameObject> listItems = new List<GameObject>();

        // Creates one producible row per frame and repositions after each, so the list fills in
        // step by step rather than stalling one frame.
        foreach (var item in listProduce)
        {
            GameObject goitem = Instantiate(itemPrefab) as GameObject;

            goitem.transform.parent = grid.transform;
            goitem.transform.localScale = Vector3.one;
            goitem.transform.localPosition = Vector3.zero;
            goitem.GetComponent<GUISuperTechItem>().Init(item);

            listItems.Add(goitem);
            grid.Reposition();
            grid.GetComponentInParent<UIScrollView>().ResetPosition();
            yield return new WaitForEndOfFrame();
        }
        grid.Reposition();
        grid.GetComponentInParent<UIScrollView>().ResetPosition();

        // Runs after all rows exist, so every row can receive the "UpdateUI" message, which
        // GUISuperTechItem.UpdateUI answers.
        BlackTechData.Instance.UpdateQueneFromServer(delegate()
        {
            foreach (var item in listItems)
            {
                UICamera.Notify(item, "UpdateUI", null);
            }
        });
        yield break;
    }
    /// <summary>
    /// Every click is finally passed on to the base class.
    /// </summary>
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

    /// <summary>
    /// Show subscribes and Hide unsubscribes, so notifications only rebuild the view while it is
    /// open.
    /// </summary>
    void RegisterNotify(bool register)
    {
        if (register)
        {
            ObserverManager.Instance.Register(ObserverManager.EType.HaveFinishBlackTech, OnNotify);
        }
        else
        {
            ObserverManager.Instance.UnRegister(ObserverManager.EType.HaveFinishBlackTech, OnNotify);
        }
    }
  


    void OnNotify(object o)
    {

        InitView();
    }

}
