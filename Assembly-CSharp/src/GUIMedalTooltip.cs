/*
 * Tooltip for one granted medal that shows its localized name, description and remaining time near
 * the pointer, and closes on the next touch or left click. Show reads the medal config and seeds
 * the countdown. UpdatePosition converts the pointer to viewport space, keeps it a margin away
 * from the right and bottom edges, and offsets the Content child from there. Update polls input
 * every frame while the tooltip is shown.
 */
using rennotia;
using UnityEngine;

/// <summary>
/// 勋章tips
/// </summary>
public class GUIMedalTooltip : GUIWindow
{
    /// <summary>
    /// 相机
    /// </summary>
    public Camera uiCamera;
    /// <summary>
    /// 背景图
    /// </summary>
    public UISprite spBg;
    /// <summary>
    /// 标题
    /// </summary>
    public UILabel lbName;
    /// <summary>
    /// 描述
    /// </summary>
    public UILabel lbDesc;
    /// <summary>
    /// 剩余时间
    /// </summary>
    public CountDownCtrl countDownCtrl;

    /// <summary>
    /// The "Content" child moved by UpdatePosition; its parent's scale sets the pixel conversion.
    /// </summary>
    protected Transform mTrans;
    protected Vector3 mPos;

    private Medal_List_Res.Medal_Granted_Mes grantedMedal;

    public override void Show(object data = null)
    {
        // Payloads of any other type are ignored and the window is not shown.
        if (!(data is Medal_List_Res.Medal_Granted_Mes))
        {
            return;
        }

        base.Show(data);

        mTrans = transform.FindChild("Content");
        mPos = mTrans.localPosition;

        if (uiCamera == null)
        {
            uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        }
        grantedMedal = (Medal_List_Res.Medal_Granted_Mes)data;

        DicMedal medal = LocalConfigManager.Instance.GetMedal(grantedMedal.medalID);
        lbName.text = LocalConfigManager.Instance.GetWordByID(medal.medalName);
        lbDesc.text = LocalConfigManager.Instance.GetWordByID(medal.medalDesc);
        // Subtracts expirePassedTime scaled by 1000: leftTime 60000 with expirePassedTime 12.5
        // gives 47500.
        countDownCtrl.millisecones = grantedMedal.leftTime - (long)(MedalData.Instance.expirePassedTime * 1000);
        Debug.Log(grantedMedal.leftTime + " " +
                             MedalData.Instance.expirePassedTime);

        UpdatePosition();
    }

    protected void UpdatePosition()
    {
        mPos = Input.mousePosition;

        // Normalises the pointer to viewport coordinates between 0 and 1.
        mPos.x = Mathf.Clamp01(mPos.x / Screen.width);
        mPos.y = Mathf.Clamp01(mPos.y / Screen.height);

        // Current pixel to NGUI pixel
        float adjustment = uiCamera.orthographicSize / mTrans.parent.lossyScale.y;
        // Example: screen height 720 and adjustment 2 give 180. With width 1280, x is then capped
        // at 1 − 180/1280 ≈ 0.86 and y is raised to at least 180/720 = 0.25.
        float mySize = Screen.height * 0.5f / adjustment; //锚点在中间，所以取一半高度  

        Vector2 uiPanelScreenSize = new Vector2(mySize / Screen.width, mySize / Screen.height);

        mPos.x = Mathf.Min(mPos.x, 1f - uiPanelScreenSize.x);
        mPos.y = Mathf.Max(mPos.y, uiPanelScreenSize.y);

        mTrans.position = uiCamera.ViewportToWorldPoint(mPos);
        mPos = mTrans.localPosition;
        // After placing the tooltip at the pointer, shifts it left 115 units and up by the
        // background height, rounded to whole units.
        mPos.x = Mathf.Round(mPos.x - 115);
        mPos.y = Mathf.Round(mPos.y + spBg.height);
        mTrans.localPosition = mPos;
    }

    protected void Update()
    {
        if (!IsShow)
            return;
        // Any new touch or left mouse press anywhere closes the tooltip, including presses on the
        // tooltip itself.
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began || Input.GetMouseButtonDown(0))
        {
            Hide();
        }
    }
}
