/*
 * Shows a modal message with a title, a body and one or two buttons, configured from an Info
 * passed to Show. Each button runs its optional callback and then hides the dialog.
 */
using UnityEngine;

public class GUIDialog : GUIWindow
{
    /// <summary>
    /// Settings for one Show call; callbacks may be null, and empty button strings keep the button
    /// labels as they are.
    /// </summary>
    public class Info
    {
        public delegate void ConfirmDel();

        public ConfirmDel okCallBack;
        public ConfirmDel cancelCallBack;
        public GUIDialog.EType type;
        public string title = string.Empty;
        public string content = string.Empty;
        public string OKString = string.Empty;
        public string CancelString = string.Empty;
        public bool haveCloseBtn;
    }


    public UILabel labelTitle;
    public UILabel labelContent;
    public UIEventListener btnOK;
    public UIEventListener btnCancel;
    public Transform closeBtn;

    public override void Show( object data = null )
    {
        base.Show(data );
        // With no data the window still opens, but the labels and buttons keep whatever state they
        // had.
        if (data == null)
        {
            return;
        }
        Info info = data as Info;

        labelTitle.text = info.title;
        labelContent.text = info.content;
        closeBtn.gameObject.SetActive(info.haveCloseBtn);
        // Assigning onClick replaces the previous handler, so callbacks from an earlier Info never
        // fire for a new one.
        btnOK.onClick = delegate( GameObject go )
        {
            if (info.okCallBack != null)
            {
                info.okCallBack();
            }

            Hide();
        };

        btnCancel.onClick = delegate( GameObject go )
        {
            if (info.cancelCallBack != null)
            {
                info.cancelCallBack();
            }

            Hide();
        };

        // OK centers the OK button and hides Cancel by zero scale; OKAndCancel places them at x =
        // -120 and x = 120, sharing the OK button's y and z.
        if (info.type == EType.OK)
        { 
            Vector3 vl = btnOK.transform.localPosition;
            btnOK.transform.localPosition = new Vector3(0, vl.y,vl.z);
            btnOK.transform.localScale = Vector3.one;
            btnCancel.transform.localScale = Vector3.zero;
        }
        else if (info.type == EType.OKAndCancel)
        {
            Vector3 vl = btnOK.transform.localPosition;
            btnOK.transform.localPosition = new Vector3(-120, vl.y,vl.z);
            btnOK.transform.localScale = Vector3.one;
            btnCancel.transform.localPosition = new Vector3(120, vl.y,vl.z);
            btnCancel.transform.localScale = Vector3.one;
        }
        if (info.OKString != string.Empty)
        {
            UIUtil.SetChildTextInSafe(btnOK.transform, "Label", info.OKString);
        }

        if (info.CancelString != string.Empty)
        {
            UIUtil.SetChildTextInSafe(btnCancel.transform, "Label", info.CancelString);
        }
    }

    /// <summary>
    /// Zeroing both scales here means Show must restore the scale of every button it wants visible.
    /// </summary>
    public override void Hide()
    {

        btnOK.transform.localScale = Vector3.zero;
        btnCancel.transform.localScale = Vector3.zero;
        base.Hide();
    }


    public enum EType
    {
        OK,
        OKAndCancel
    }
}
