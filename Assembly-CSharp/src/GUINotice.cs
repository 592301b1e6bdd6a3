/*
 * Shows one notice text in a window with an OK button; Show takes a Data object carrying the text,
 * whether to show the large background and a callback run on OK.
 */
using UnityEngine;
using System;

public class GUINotice : GUIWindow
{

    /// <summary>
    /// Show传手机数据类型
    /// </summary>
    public class Data
    {
        public string v;// 大hao公告,播出来的字
        public Action callback;
        public bool showBg = true;//放大公告大背景部分
    }


    private UIScrollView scrollView;
    private UIGrid grid;
    private bool debug = false;
    private UILabel label;
    /// <summary>
    ///大公告的时候
    /// </summary>
    private UIEventListener btnOK;

    public Transform bg;//放大公告大背景部分


    // Use this for initialization
    void Awake()
    {
        // Takes the first scroll view and grid among the children, and the first label under that
        // grid. With debug set, the base Awake is skipped and Show runs with no data.
        scrollView = GetComponentInChildren<UIScrollView>();
        grid = GetComponentInChildren<UIGrid>();
        label = grid.GetComponentInChildren<UILabel>();
        btnOK = transform.FindChild("BtnOK").GetComponent<UIEventListener>();

        if (!debug)
            base.Awake();
        else
            Show();
    }

    public override void Show(object data = null)
    {
        if (!debug)
            base.Show(data);
        if (data == null)
            return;
        Data d = data as Data;
        label.text = d.v;
        if (bg != null)
        {
            bg.gameObject.SetActive(d.showBg);
        }

        // Replaced on every Show, so only the latest callback runs; the window hides before the
        // callback is invoked.
        btnOK.onClick = (go) =>
        {
            Hide();
            if (d.callback != null)
                d.callback();
        };
    }
}
