/*
 * Shows queued broadcast messages from activityData.broadCastList one at a time as a label sliding
 * right to left. A coroutine formats the head of the list, starts an iTween slide sized to the
 * text, removes that entry and waits for the slide's duration. It hides the window once the list
 * is empty, and Hide stops the coroutine by name.
 */
using System.Collections;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class GUIBroadCast : GUIWindow
{
    public Transform container;
    public GameObject mitem;   //滚动条可移动的item对象

    public GUIBroadCast() : base()
    {
 
    }
    public override void Show(object o)
    {
        base.Show(null);

        // Started by its string name, so that StopCoroutine("startShowBroadcast") in Hide can stop
        // it.
        StartCoroutine("startShowBroadcast");
    }

    /// <summary>
    /// //启动滚动条显示，全局的活动信息提示在此滚动条上显示
    /// </summary>
    /// <returns></returns>
    private IEnumerator startShowBroadcast()
    {
        while (GameDataManager.Instance.activityData.broadCastList.Count > 0)
        {
          int  costTime = updata(GameDataManager.Instance.activityData.broadcastInfo(GameDataManager.Instance.activityData.broadCastList[0]));
            // The message is removed before the wait, so entries added during the slide are still
            // picked up by the loop.
            GameDataManager.Instance.activityData.broadCastList.RemoveAt(0);

            yield return new WaitForSeconds(costTime);
       
            //从需要显示的列表中没有数据时，关闭自己的这个界面
            if (GameDataManager.Instance.activityData.broadCastList.Count == 0)
            {
                Hide();
            }
        }

    }

    /// <summary>
    ///  后，再次接受了数据，除了需要显示它，还需要更新数据 历史数据,并且显示
    /// </summary>
    public int  updata(string labelStr)
    {
        UILabel tmp = mitem.GetComponent<UILabel>();
        tmp.text = labelStr;
        float  labeltext_width= tmp.width;

        // The label starts 450 units to the right and moves to -(width + 450), so all of the text
        // passes across. The duration is the width divided by 63, truncated, with a floor of 16
        // seconds: width 1260 gives 20, and width 600 gives 9, raised to 16.
        mitem.transform.localPosition = new Vector3(450, 0, 0);
        Vector3 vecter3 = new Vector3((labeltext_width + 450) * (-1), 0, 0);
        int consumeTime = (int)(labeltext_width / 63f);
        if (consumeTime < 16)
        {
            consumeTime = 16;
        }
        iTween.MoveTo(mitem, iTween.Hash("position", vecter3, "islocal", true, "time", consumeTime, "easetype", iTween.EaseType.linear, "oncomplete", "OnCompleteShow", "oncompletetarget", gameObject));
      return consumeTime;
    }


    void OnCompleteShow()
    {
        iTween.Stop(mitem);
    }
    /// <summary>
    /// Transform p  父节点
    /// Transform c  子节点
    /// 
    /// c.parent = p; c 添加父节点p
    /// c.parent = null;   使c成为根节点
    ///c.parent == null    true:顶层节点，parent为空
    ///                    false:存在父节点，并且指向的是父节点！不会为空！
    /// </summary>
    private void clearContainer()
    {
        int count = container.transform.childCount;
        // Children are walked backwards and detached before Destroy, because Destroy takes effect
        // only at frame end; detaching empties the container at once.
        for (int i = count - 1; i >= 0; i--)
        {
            GameObject tmp = (GameObject)container.transform.GetChild(i).gameObject;

            //Transform p  父节点
            //Transform c  子节点
            tmp.transform.parent = null;
            Destroy(tmp);
        }
    }

    public override void Hide()
    {
        StopCoroutine("startShowBroadcast");
        base.Hide();
    }
}
