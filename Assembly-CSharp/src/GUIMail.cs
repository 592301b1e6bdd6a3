/*
 * Shows the player's mail list in a panel that slides between a hidden and a shown anchor. Show
 * wires the buttons, clears old rows and starts the slide; the list is filled only when the slide
 * finishes, by requesting mail from the server and cloning a template row per mail. Hide slides
 * the panel out and calls the base Hide only after the slide completes. Refresh reloads the list
 * in place, and debug mode fills five made-up mails instead of asking the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using rennotia;

/// <summary>
/// 军团社交-“军情邮件”
/// </summary>
public class GUIMail : GUIWindow
{
    /// <summary>
    /// 邮件的显示锚点
    /// </summary>
    public Transform anchorShow;
    /// <summary>
    /// 邮件的隐藏锚点
    /// </summary>
    public Transform anchorHide;

    /// <summary>
    /// debug调试环境
    /// </summary>
    [HideInInspector]
    public bool debug;
    /// <summary>
    /// 音乐开关
    /// </summary>
    UIToggle toggleMusic;
    /// <summary>
    /// 音效开关
    /// </summary>
    UIToggle toggleSound;
    /// <summary>
    /// 音乐值
    /// </summary>
    UISlider sliderMusic;
    /// <summary>
    /// 音效值
    /// </summary>
    UISlider sliderSound;

    /// <summary>
    /// 滚动栏
    /// </summary>
    UIScrollView scrollView;
    /// <summary>
    /// grid
    /// </summary>
    UIGrid grid;
    /// <summary>
    /// 邮件item
    /// </summary>
    UIMail.MailItem mailItem;
    /// <summary>
    /// 邮件内容
    /// </summary>
    [HideInInspector]
    public MailContent mailContent;

    GameObject main;

    private void Awake()
    {
        debug = false;
        scrollView = GetComponentInChildren<UIScrollView>();
        grid = GetComponentInChildren<UIGrid>();
        // The first MailItem found under the panel is kept as the template for cloning.
        mailItem = GetComponentInChildren<UIMail.MailItem>();

        // Scaling the template to zero hides it while keeping it available; clones get scale one.
        mailItem.transform.localScale = Vector3.zero;
        mailContent = GetComponentInChildren<MailContent>();
        mailContent.gameObject.SetActive(false);
        main = base.transform.FindChild("Anchor/Main").gameObject;
        // Because debug was set false just above, Awake takes the base.Awake path here.
        if (!debug)
        {
            base.Awake();
        }
        else
        {
            Show();
        }
    }


    /// <summary>
    /// Puts the Main node at the start anchor and tweens it over 0.5 seconds to the other anchor.
    /// When done, iTween calls the method named in onComplete on this object, so those strings must
    /// match OnCompleteShow and OnCompleteHide.
    /// </summary>
    void OpenOrHide(bool open)
    {
        Vector3 org = Vector3.zero;
        Vector3 target = Vector3.zero;
        iTween.EaseType type = iTween.EaseType.easeOutExpo;
        string onComplete = "OnCompleteShow";
        if (open)
        {
            org = anchorHide.localPosition;
            target = anchorShow.localPosition;
        }
        else
        {
            target = anchorHide.localPosition;
            org = anchorShow.localPosition;
            onComplete = "OnCompleteHide";
        }

        main.transform.localPosition = org;
        iTween.MoveTo(main, iTween.Hash("position", target, "islocal", true, "time", 0.5f, "easetype", type, "oncomplete", onComplete, "oncompletetarget", gameObject));
    }
    /// <summary>
    /// 动画完成回调
    /// </summary>
    private void OnCompleteShow()
    {
        Debug.Log("OnCompleteShow");
        // The list is loaded only after the slide-in ends.
        ScrollViewControl();
    }
    private void OnCompleteHide()
    {
        Debug.Log("OnCompleteHide");
        // The base Hide runs only after the slide-out, so the panel stays visible while it moves.
        base.Hide();
    }



    public override void Show(object data = null)
    {
        if (!debug)
        {
            base.Show(data);
        }


        // GetComponentsInChildren skips inactive objects, so a BtnOK deactivated on an earlier
        // Show is not found again. Each onClick is assigned, not added, so calling Show again does
        // not stack handlers.
        UIEventListener[] listeners = GetComponentsInChildren<UIEventListener>();
        foreach (UIEventListener item in listeners)
        {
            switch (item.gameObject.name)
            {
                case "BtnReturn":
                    item.onClick = (GameObject go) =>
                    {
                        Debug.Log("BtnReturn");
                        Hide();
                    };
                    break ;
                case "BtnOK":
                    if (!debug)
                    {
                        item.gameObject.SetActive(false);
                    }
                    else
                    {
                        item.onClick = (GameObject go) =>
                        {
                            Debug.Log("BtnOK");
                            Show();
                        };
                    }
                    break ;
                default:
                    break ;
            }
        }

        OpenOrHide(true);
        // Old rows are cleared right away; new ones appear in OnCompleteShow.
        UIMail.MailItem[] mails1 = grid.GetComponentsInChildren<UIMail.MailItem>();
        foreach (UIMail.MailItem item in mails1)
        {
            DestroyImmediate(item.gameObject);
        }
    }

    /// <summary>
    /// Reloads the list without sliding the panel.
    /// </summary>
    public void Refresh()
    {
        UIMail.MailItem[] mails1 = grid.GetComponentsInChildren<UIMail.MailItem>();
        foreach (UIMail.MailItem item in mails1)
        {
            // DestroyImmediate removes the old rows at once, so only the new clones sit under the
            // grid when it is laid out.
            DestroyImmediate(item.gameObject);
        }
        ScrollViewControl();
    }

    /// <summary>
    /// 控制滚动栏
    /// </summary>
    private void ScrollViewControl()
    {
        if (debug)
        {
            // Debug data consists of five unread mails with ids 0 to 4, stamped with the current
            // short time.
            for (int i = 0; i < 5; i++)
            {
                Mail_Get_List_Res.Mail mail = new Mail_Get_List_Res.Mail();

                mail.isRead = false;
                mail.mailId = i;
                mail.sendTime = HelpUtil.GetShortTime();
                mail.subject = LocalConfigManager.Instance.GetScriptWordByID(80000115, "今天减肥不吃饭了") + i;

                UIMail.MailItem clone = Instantiate(mailItem) as UIMail.MailItem;
                clone.transform.parent = grid.transform;
                clone.transform.localScale = Vector3.one;
                clone.transform.localPosition = Vector3.zero;
                clone.Initialize(this, mail);
            }
            grid.Reposition();
            UIScrollView scroview1 = grid.transform.parent.GetComponent<UIScrollView>();
            scroview1.ResetPosition();
        }
        else
        {
            // Requests player mail; rows are built in the callback once the reply arrives.
            NetSender.Instance.Mail_Get_List_Req(MailTypeEnum.PLAYER, delegate(Packet p)
            {
                Mail_Get_List_Res data = p.data as Mail_Get_List_Res;
                // Only a reply with errorCode 10000 builds rows; otherwise the grid stays cleared.
                if (data.errorCode == 10000)
                {
                    // Reverses the server order, then moves read mails to the end while keeping
                    // their relative order. Example: [A read, B, C read] becomes [C read, B, A
                    // read] after reversing, then [B, C, A].
                    data.mailList.Reverse();

                    List<rennotia.Mail_Get_List_Res.Mail> temlist = new List<Mail_Get_List_Res.Mail>();
                    for (int i = 0; i < data.mailList.Count; i++)
                    {
                        rennotia.Mail_Get_List_Res.Mail cre = data.mailList[i];
                        if (cre.isRead == true)
                        {
                            temlist.Add(cre);
                            data.mailList.RemoveAt(i);
                            // Stepping back after RemoveAt keeps the loop from skipping the item
                            // that moved into slot i.
                            i--;
                        }
                    }
                    data.mailList.AddRange(temlist);

                    foreach (rennotia.Mail_Get_List_Res.Mail mail in data.mailList)
                    {
                        UIMail.MailItem clone = Instantiate(mailItem) as UIMail.MailItem;
                        clone.transform.parent = grid.transform;
                        clone.transform.localScale = Vector3.one;
                        clone.transform.localPosition = Vector3.zero;
                        clone.Initialize(this, mail);
                    }
                    UIScrollView scroview = grid.transform.parent.GetComponent<UIScrollView>();
                    scroview.ResetPosition();



                    grid.Reposition();
                }
            });
        }
    }
    /// <summary>
    /// Starts the slide-out, and base Hide follows in OnCompleteHide. An open mail content view is
    /// closed at once.
    /// </summary>
    public override void Hide()
    {
        OpenOrHide(false);
        if (mailContent.gameObject.activeSelf)
        {
            mailContent.gameObject.SetActive(false);
        }
    }
}
