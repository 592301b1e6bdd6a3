/*
 * Drives the new-player guide overlay: a portrait with typed-out speech, a pointing arrow or hand
 * arrow, a reward badge and a clickable background layer. Steps arrive either as
 * GuideManager.GuideStepDesc through show, or as BaseGuideStepDescForCustom through the other show
 * overload, which can wait a delay inside a coroutine. Both paths lay out the same widgets, wire
 * the background click according to BgArrowState and start the typewriter coroutine. While a step
 * is shown, LateUpdate keeps the chosen arrow over the step's target, converting world positions
 * to UI positions and optionally asking the camera to centre on the target first. The hide methods
 * either deactivate widgets or scale them to zero; scaled widgets stay active and can be restored
 * later, and several hide paths also clear the Showing flags of GuideManager2's step lists. Start
 * must run before any show, since it sets the static instance and the panel reference.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class GuiGuide : GUIWindow
{
    /// <summary>
    /// Guards InitDonghua so that donghuaData is created only once, on the first read of Instance
    /// after Start has run.
    /// </summary>
    private bool ableInit = true;

    /// <summary>
    /// 箭头方位
    /// </summary>
    public enum directionJianTou
    {
        /// <summary>
        /// Only the first four values are handled by the Vector3 Show overload. The step-based
        /// paths also handle the four diagonals, each turning the arrow a further 45 degrees
        /// clockwise about z. none places nothing.
        /// </summary>
        up = 0,
        right = 1,
        down = 2,
        left = 3,
        upRight,
        rightDown,
        downLeft,
        leftUp,
        none,
    }
    /// <summary>
    /// 小人方位
    /// </summary>
    public enum directionNPC
    {
        /// <summary>
        /// setPosition places the portrait only for left, right and centre; every other value
        /// leaves the portrait, speech box and reward badge where they were.
        /// </summary>
        invalid = 0, 
        centre, up, upRight, right, down, left, leftUp,
    }

    //0.769
    const float BgAla_Normal = 0.769f;
    //0.08
    const float BgAla_Light = 0.08f;

    public Transform npc;          //小人
    public Transform jiantou;      //箭头
    public Transform jiantou2;     //手箭头
    /// <summary>
    /// Holds whichever of jiantou or jiantou2 the current step uses, chosen from IsShowShouJianTou.
    /// The layout code and LateUpdate move this one.
    /// </summary>
    private Transform tempJianTou;
    public Transform talk;         //文字
    public Transform reward;       //奖励

    /// <summary>
    /// Anchors whose world positions setPosition copies onto the portrait.
    /// </summary>
    public Transform transLeft;
    public Transform transRight;
    public Transform transCentre;
    
    public UILabel talkLabel;
    public UILabel diamondLabel;
    public UILabel tipLable;

    /// <summary>
    /// Full-screen click layer. Each step-based show replaces its onClick handler and sets its
    /// active state from BgArrowState, and SetBgAlpha tints its sprite.
    /// </summary>
    public UIEventListener bg;  //平常情况下什么也不做

    //滑动箭头
    public Transform dragJiantou;

    //点击提示控制框
    public Transform clicktoend;

    /// <summary>
    /// Extra tip panel. It is initialised from the step only when descForTipsAdded.ableShow is set,
    /// and custom steps always hide it.
    /// </summary>
    public GuiGuideTipsAdded TipsAdded;

    /// <summary>
    /// Assigned only in Start. The show methods write its alpha, and LateUpdate reads that alpha to
    /// decide whether a loading window should hide the guide.
    /// </summary>
    private UIPanel myUipanel;                              //改面板

    /// <summary>
    /// Hand-arrow animation data, created lazily by InitDonghua and stepped by PlayDonghua.
    /// </summary>
    private DonghuaByVecListData donghuaData;

    /// <summary>
    /// Cached click-effect instance returned by InstantiateHelpDianji.
    /// </summary>
    private GameObject HelpDianji;                          //点击星星

    private GameObject obj3D;
    /// <summary>
    /// Cleared by the Vector3 Show overload unless the step is GuiMain_GuideBuyOil_BuyOilMax.
    /// </summary>
    public GameObject obj2D;

    /// <summary>
    /// The last step passed to each show path. LateUpdate tracks the target of these steps,
    /// SetBgAlpha reads currentStepDesc's talk, and Release clears both.
    /// </summary>
    private GuideManager.GuideStepDesc currentStepDesc;
    private BaseGuideStepDescForCustom currentStepDescCustom;

    /// <summary>
    /// _isShow gates LateUpdate: the hide methods clear it, while the show paths and
    /// RecoverJianTemp set it. _isCameraMoving is true from a camera-centring request until the
    /// move calls back, and while it is true LateUpdate does not place the arrow itself.
    /// </summary>
    private bool _isShow = false;
    private bool _isCameraMoving = false;
    private static GuiGuide mInstance;

    /// <summary>
    ///     打勾显示文字
    /// </summary>
    private UILabel _typeLabel;
    /// <summary>
    /// Inputs that TypeText copies when it starts: the text, the target label and the seconds per
    /// character.
    /// </summary>
    private float _typeTime;
    /// <summary>
    /// Frame counter for LateUpdate's every-other-frame throttle.
    /// </summary>
    private int counter;
    private int counterMax = 2;
    /// <summary>
    /// True while TypeText is revealing text. It starts out true, and StopAllCoroutines can stop
    /// TypeText without clearing it. A background click made while the flag is still set only
    /// completes the text, and that click is consumed.
    /// </summary>
    private bool _isTypeWriting = true;
    private string _typeText = string.Empty;

    /// <summary>
    /// Returns null until Start has stored the component. Each read also runs InitDonghua.
    /// </summary>
    public static GuiGuide Instance
    {
        get
        {
            if (mInstance == null)
            {
                return null;
            }

            mInstance.InitDonghua();

            return mInstance;
        }
    }

    private void InitDonghua()
    {
        if (ableInit)
        {
            ableInit = false;
            donghuaData = new DonghuaByVecListData();
        }
    }

    /// <summary>
    /// Chooses the guide portrait by the player's camp. Any camp other than Allied or German gets the
    /// third texture. forceReset is not read.
    /// </summary>
    public void init(bool forceReset = false)
    {
        if (PlayerData.Instance.playerRoleBase.campId == (int)PlayerData.ECampType.AlliedArmies)
        {
            npc.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC01_s");
        }
        else if (PlayerData.Instance.playerRoleBase.campId == (int)PlayerData.ECampType.GermanArmies)
        {
            npc.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC03_s");
        }
        else
        {
            npc.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("tishiNPC02_s");
        }
    }

    // Use this for initialization
    void Start()
    {
        // mInstance and myUipanel are set only here. Until this object has started, Instance
        // returns null and the show methods have no panel whose alpha they can set.
        mInstance = gameObject.GetComponent<GuiGuide>();
        myUipanel = mInstance.transform.GetComponent<UIPanel>();

        // The click-to-end layer starts hidden; OnClick hides it again when it is pressed.
        showClickBg(false);
        base.Start();
    }

    public void Show(Vector3 jiantouTrans, string talkTxt = "", int diamondNum = 0, GameObject bc = null, directionJianTou direcjian = directionJianTou.up, GuiGuide.directionNPC dirc = directionNPC.left, 
        bool ableClick = false, BaseGuide.guideStep guideStep = BaseGuide.guideStep.Client_Nothing)
    {
        // tipLable is hidden whenever GuideManager2 guidance is off, even if the null check below
        // then returns.
        if (!GuideManager2.instance.ableGuide)
        {
            tipLable.gameObject.SetActive(false);
        }

        // Any missing widget reference turns the call into a no-op. Apart from tipLable, nothing
        // has been changed at this point.
        if (npc == null || jiantou == null || talk == null || reward == null || transLeft == null
            || transRight == null || talkLabel == null || diamondLabel == null || tipLable == null
            || bg == null || dragJiantou == null)
        {
            return;
        }

        // Resets the panel alpha and arrow scale, which hideByAlpha and the other alpha hides may
        // have set to zero.
        myUipanel.alpha = 1f;
        jiantou.transform.localScale = Vector3.one;

        npc.gameObject.SetActive(true);
        jiantou.gameObject.SetActive(true);
        dragJiantou.gameObject.SetActive(false);

        init();
        Show();

        // Only the background's active state changes here; its onClick keeps whatever handler the
        // last step-based show installed.
        if (ableClick)
        {
            bg.gameObject.SetActive(true);
        }
        else
        {
            bg.gameObject.SetActive(false);
        }

        // Vector3.zero means no arrow. Each direction rotates the arrow by a multiple of -90
        // degrees about z and moves it 0.02 units from the target toward that side. For example,
        // right gives rotation -90 and position target + (0.02, 0, 0). A diagonal value matches no
        // branch, so the arrow is shown with its previous rotation and position.
        if (jiantouTrans != Vector3.zero)
        {
            if (direcjian == directionJianTou.up)
            {
                jiantou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                jiantou.transform.position = jiantouTrans + 0.02f * Vector3.up;
            }
            else if (direcjian == directionJianTou.right)
            {
                jiantou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90));
                jiantou.transform.position = jiantouTrans + 0.02f * -Vector3.left;
            }
            else if (direcjian == directionJianTou.down)
            {
                jiantou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -180));
                jiantou.transform.position = jiantouTrans + 0.02f * -Vector3.up;
            }
            else if (direcjian == directionJianTou.left)
            {
                jiantou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -270));
                jiantou.transform.position = jiantouTrans + 0.02f * Vector3.left;
            }
            jiantou.gameObject.SetActive(true);
        }
        else
        {
            jiantou.gameObject.SetActive(false);
        }

        talkLabel.text = talkTxt;
        // A zero diamond count hides the reward badge.
        if (diamondNum != 0)
        {
            reward.gameObject.SetActive(true);
            diamondLabel.text = diamondNum.ToString();
        }
        else
        {
            reward.gameObject.SetActive(false);
        }

        // An empty talk text hides the portrait. setPosition below then leaves the portrait where
        // it was, because it only moves active objects.
        if (talkTxt == string.Empty)
        {
            npc.gameObject.SetActive(false);
        }
        else
        {
            npc.gameObject.SetActive(true);
        }

        setPosition(dirc);

        obj3D = bc;

        // obj2D is kept only for the buy-oil-max step; every other step clears it.
        if (guideStep != BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax)
        {
            obj2D = null;
        }

        TipsAdded.gameObject.SetActive(false);
  
        // Sets the guide window 20 depth units above the highest current panel, so it draws over
        // that panel.
        WinDepth = GUIManager.Instance.PanelMaxDepth+20;
    }

    /// <summary>
    /// Only the object named clickToend reacts. It hides the click-to-end layer and ends the start
    /// animation, passing true.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
        if (go.name == "clickToend")
        {
            GuiGuide.Instance.showClickBg(false);
            BaseStartAnimationControl.Instance.EndAnimation(true);
        }
    }

    /// <summary>
    /// Waits for the end of the frame, then advances donghuaData.listEnumer one element every
    /// factor seconds. Each element marks the hand arrow as shown and, when the current step wants
    /// the formation animation, lets donghuaData reposition it. When the enumerator runs out, the
    /// hand arrow is flagged off and stopped.
    /// </summary>
    IEnumerator PlayDonghua()
    {
        yield return new WaitForEndOfFrame();

        while (donghuaData.listEnumer.MoveNext())
        {
            donghuaData.IsShowShouJiantou = true;

            if (currentStepDesc.IsShowBuzhen && donghuaData != null && donghuaData.IsShowShouJiantou)
            {
                donghuaData.RepeatSetShouPos();
            }

            yield return new WaitForSeconds(donghuaData.factor);
        }

        donghuaData.IsShowShouJiantou = false;
        donghuaData.StopShouJianTou();
    }

    #region 接收新人引导参数
    /// <summary>
    /// Lays out the overlay for a GuideManager step: panel and background alpha, arrow choice,
    /// rotation and position, reward, portrait, special 3D objects, background click behaviour,
    /// typewriter text and tips. The step is stored in currentStepDesc, which LateUpdate then uses
    /// to keep the arrow on the step's target.
    /// </summary>
    void ShowGuideManager1(GuideManager.GuideStepDesc stepDesc)
    {
        showClickBg(false);

        currentStepDesc = stepDesc;

        if (!GuideManager2.instance.ableGuide)
        {
            tipLable.gameObject.SetActive(false);
        }

        // init reloads the portrait texture for the player's camp on every step.
        init(false);
        IsShow = false;

        Show();

        myUipanel.alpha = 1f;

        // SetBgAlpha takes effect only when the step has talk text.
        if(stepDesc.IsBgLight)
        {
            SetBgAlpha(BgAla_Light);
        }
        else
        {
            SetBgAlpha(BgAla_Normal);
        }

        // The hand arrow (jiantou2) or the plain arrow (jiantou) becomes tempJianTou, and the rest
        // of the layout works on it.
        if (currentStepDesc.IsShowShouJianTou)
        {
            tempJianTou = jiantou2;
        }
        else
        {
            tempJianTou = jiantou;
        }

        // A step with a world or NGUI target starts the arrow at zero scale. LateUpdate returns it
        // to full scale once it has placed the arrow on the target.
        if (!stepDesc.descFor3D.ableShowInNGUI && !stepDesc.descFor3D.ableShowInWorld)
        {
            tempJianTou.transform.localScale = Vector3.one;
        }
        else
        {
            tempJianTou.transform.localScale = Vector3.zero;
        }

        npc.gameObject.SetActive(true);
        dragJiantou.gameObject.SetActive(false);

        // The first callback runs before the arrow is laid out and receives a null argument.
        if (stepDesc.OnCallBackAtFirst != null)
        {
            stepDesc.OnCallBackAtFirst(null);
        }

        // Each enum step turns the arrow 45 degrees clockwise about z and moves it 0.02 units per
        // axis toward the named side of posForJianTou. For example, rightDown gives rotation -135
        // and offset (0.02, -0.02, 0). none leaves the arrow where it was.
        switch (stepDesc.descForShowjiantou.dircJian)
        {
            case directionJianTou.up:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * Vector3.up;
                break;
            case directionJianTou.upRight:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -45));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(1,1,0);
                break;
            case directionJianTou.right:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * -Vector3.left;
                break;
            case directionJianTou.rightDown:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -135));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(1, -1, 0);
                break;
            case directionJianTou.down:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -180));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * -Vector3.up;
                break;
            case directionJianTou.downLeft:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -225));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(-1, -1, 0);
                break;
            case directionJianTou.left:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -270));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * Vector3.left;
                break;
            case directionJianTou.leftUp:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -315));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(-1,1,0);
                break;
            default:
                break;
        }

        //drag时
        if (stepDesc.step == BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil)
        {
            dragJiantou.gameObject.SetActive(true);
            tempJianTou.gameObject.SetActive(false);
        }

        if (stepDesc.ableAward)  //奖励为0 表示免费
        {
            reward.gameObject.SetActive(true);
            string content = LocalConfigManager.Instance.GetScriptWordByID(80000544, "新手引导奖励");
            diamondLabel.text = stepDesc.award == 0 ? LocalConfigManager.Instance.GetScriptWordByID(80000501, "免费") : stepDesc.award.ToString();
            ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, stepDesc.award, content);
        }
        else
        {
            reward.gameObject.SetActive(false);
        }

        // Stops any earlier typewriter, hand-arrow animation or pending custom show before the
        // coroutines below start. Stopping TypeText this way leaves _isTypeWriting unchanged.
        StopAllCoroutines();

        if (stepDesc.talk != string.Empty)
        {
            npc.gameObject.SetActive(true);
        }
        else
        {
            npc.gameObject.SetActive(false);
        }

        setPosition(stepDesc.descForShowjiantou.dircNPC);

        // GameObject.Find returns only active objects, so names of deactivated objects are
        // skipped. Objects that an earlier step hid by zero scale stay active and are found again.
        if (stepDesc.descFor3DSpecial.ableShow)
        {
            if (stepDesc.descFor3DSpecial.specialObj3DNameList != null && stepDesc.descFor3DSpecial.specialObj3DNameList.Count > 0)
            {
                stepDesc.descFor3DSpecial.specialObj3DNameList.ForEach((item) =>
                {
                    if (GameObject.Find(item) != null)
                    {
                        GameObject gf = GameObject.Find(item);
                        gf.SetActive(true);
                        gf.transform.localScale = Vector3.one;
                    }
                });
            }
        }
        else
        {
            if (stepDesc.descFor3DSpecial.specialObj3DNameList != null && stepDesc.descFor3DSpecial.specialObj3DNameList.Count > 0)
            {
                stepDesc.descFor3DSpecial.specialObj3DNameList.ForEach((item) =>
                {
                    if (GameObject.Find(item) != null)
                    {
                        GameObject.Find(item).transform.localScale = Vector3.zero;
                    }
                });
            }
        }

        //布阵动画
        if (stepDesc.IsShowBuzhen)
        {
            donghuaData.init(jiantou2, (int)PlayerData.Instance.playerRoleBase.campId);
            StartCoroutine("PlayDonghua");
        }

        // Clearing the handler first makes the += below act as a plain assignment, so handlers
        // from earlier steps do not pile up.
        bg.onClick = null;
        bg.gameObject.SetActive(false);
        
        // Constant_Bg: the arrows are scaled away. A click while text is still typing only
        // completes the text; the next click hides the background and, if ableBgClick is set, runs
        // the step callback. The arrows are not restored.
        if (stepDesc.BgArrowState == Bg_Arrow_State.Constant_Bg)
        {
            HideJianTempByAlpha();

            bg.gameObject.SetActive(true);
            bg.onClick += delegate(GameObject go)
            {
                if (_isTypeWriting)
                {
                    _isTypeWriting = false;
                    // StopCoroutine with a string stops coroutines that were started with the same
                    // string, which is how TypeText is started.
                    StopCoroutine("TypeText");
                    talkLabel.text = stepDesc.talk;
                    return;
                }

                bg.gameObject.SetActive(false);

                if (stepDesc.ableBgClick)
                {
                    stepDesc.OnClickCallBack(go);
                }
            };
        }
        else if (stepDesc.BgArrowState == Bg_Arrow_State.Bg)
        {
            // Bg: like Constant_Bg, except that the click after the text is complete also hides
            // the portrait, switches the step to Arrow and restores the arrows, so LateUpdate
            // starts tracking the target on the following frames.
            HideJianTempByAlpha();

            bg.gameObject.SetActive(true);

            bg.onClick = delegate(GameObject go)
            {

                if (_isTypeWriting)
                {
                    _isTypeWriting = false;
                    StopCoroutine("TypeText");
                    talkLabel.text = stepDesc.talk;
                    return;
                }

                if (stepDesc.ableBgClick)
                {
                    stepDesc.OnClickCallBack(go);
                }

                npc.gameObject.SetActive(false);
                stepDesc.BgArrowState = Bg_Arrow_State.Arrow;
                bg.gameObject.SetActive(false);

                RecoverJianTemp();
            };


        }
        else if(stepDesc.BgArrowState == Bg_Arrow_State.Arrow)
        {
            // Arrow: only the arrow is shown. The portrait is hidden, so the typing block below
            // does not run.
            npc.gameObject.SetActive(false);

        }
        else if(stepDesc.BgArrowState == Bg_Arrow_State.BgAndArrow)
        {
            // BgAndArrow: the background passes clicks straight to the step callback, with no
            // typewriter skip, and it stays hidden when ableBgClick is false.
            if(stepDesc.ableBgClick)
            {
                bg.gameObject.SetActive(true);
                bg.onClick = stepDesc.OnClickCallBack;
            }
        }

        //打字
        if (stepDesc.talk != string.Empty && npc.gameObject.activeSelf)
        {
            // Typing runs only when there is text and the portrait is still active after the
            // BgArrowState handling. At 0.05 seconds per step, plain text appears at 20 characters
            // a second.
            _typeText = stepDesc.talk;
            _typeLabel = talkLabel;
            _typeTime = 0.05f;
            StartCoroutine("TypeText");
        }

        //tips added
        if(stepDesc.descForTipsAdded.ableShow)
        {
            TipsAdded.gameObject.SetActive(true);
            TipsAdded.Initialize(stepDesc);
        }
        else if(TipsAdded.gameObject.activeSelf)
        {
            TipsAdded.gameObject.SetActive(false);
        }


        // Final visibility: exactly one of the two arrows is active, and it is the one that
        // matches tempJianTou.
        if (currentStepDesc.IsShowShouJianTou)
        {
            jiantou2.gameObject.SetActive(true);
            jiantou.gameObject.SetActive(false);
        }
        else
        {
            jiantou2.gameObject.SetActive(false);
            jiantou.gameObject.SetActive(true);
        }
        // A new step cancels any camera-centring state left from the previous one and switches
        // LateUpdate tracking back on.
        _isCameraMoving = false;
        _isShow = true;
    }

    /// <summary>
    /// Public entry for GuideManager steps. It activates the window object if needed and hides both
    /// arrows; the layout then reactivates the chosen one.
    /// </summary>
    public void show(GuideManager.GuideStepDesc stepDesc)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        jiantou2.gameObject.SetActive(false);
        jiantou.gameObject.SetActive(false);
        ShowGuideManager1(stepDesc);
    }

    /// <summary>
    /// Toggles the click-to-end layer that OnClick listens for.
    /// </summary>
    public void showClickBg(bool isshow)
    {
        clicktoend.gameObject.SetActive(isshow);
    }
    #endregion
    #region 接收和引导无关的参数
    /// <summary>
    /// Entry point for custom steps. Returns without effect when the step checks for pop-up windows
    /// and one is shown over the target, or when TryShow is false after the first callback has run.
    /// </summary>
    public void show(BaseGuideStepDescForCustom stepDesc)
    {
        if (stepDesc.TryCheckTargetGuiWinShow && GUIManager.Instance.IsTargetGuiWinShow())
        {
            return;
        }

        if (stepDesc.OnCallBackAtFirst != null)
        {
            stepDesc.OnCallBackAtFirst(null);
        }

        if (!stepDesc.TryShow)
        {
            return;
        }

        // Clears the old text and arrows at once, because the layout itself may wait delayTime
        // seconds first.
        talkLabel.text = string.Empty;
        jiantou2.gameObject.SetActive(false);
        jiantou.gameObject.SetActive(false);

        // Also stops an earlier showStepDescForCustom that is still waiting, so only the latest
        // custom step is laid out.
        StopAllCoroutines();
        StartCoroutine(showStepDescForCustom(stepDesc));
    }


    /// <summary>
    /// Coroutine layout for custom steps. It can wait first, always resets both arrows to full
    /// scale, never shows the reward or the tips panel, and does not tint the background or run the
    /// hand animation. The step becomes currentStepDescCustom only after the delay, so during the
    /// wait LateUpdate keeps tracking the previous custom step.
    /// </summary>
    public IEnumerator showStepDescForCustom(BaseGuideStepDescForCustom stepDesc)
    {
        if (stepDesc.delayTime > 0)
        {
            yield return new WaitForSeconds(stepDesc.delayTime);
        }

        currentStepDescCustom = stepDesc;

        if (!GuideManager2.instance.ableGuide)
        {
            tipLable.gameObject.SetActive(false);
        }

        init(false);
        IsShow = false;

        Show();
        myUipanel.alpha = 1f;

        jiantou.transform.localScale = Vector3.one;
        jiantou2.transform.localScale = Vector3.one;

        if (currentStepDescCustom.IsShowShouJianTou)
        {
            tempJianTou = jiantou2;
        }
        else
        {
            tempJianTou = jiantou;
        }

        //npc奖励箭头
        npc.gameObject.SetActive(true);
        dragJiantou.gameObject.SetActive(false);

        switch (stepDesc.descForShowjiantou.dircJian)
        {
            case directionJianTou.up:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * Vector3.up;
                break;

            case directionJianTou.upRight:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -45));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(1,1,0);
                break;

            case directionJianTou.right:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * -Vector3.left;
                break;

            case directionJianTou.rightDown:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -135));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(1, -1, 0);
                break;

            case directionJianTou.down:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -180));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * -Vector3.up;
                break;

            case directionJianTou.downLeft:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -225));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(-1,-1,0);
                break;

            case directionJianTou.left:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -270));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * Vector3.left;
                break;

            case directionJianTou.leftUp:
                tempJianTou.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -315));
                tempJianTou.transform.position = stepDesc.descForShowjiantou.posForJianTou + 0.02f * new Vector3(-1,1,0);
                break;
        }

        reward.gameObject.SetActive(false);

        if (stepDesc.talk != string.Empty)
        {
            npc.gameObject.SetActive(true);
        }
        else
        {
            npc.gameObject.SetActive(false);
        }

        setPosition(stepDesc.descForShowjiantou.dircNPC);

        //标记特殊的3D物体
        if (stepDesc.descFor3DSpecial.ableShow)
        {
            // Unlike the GuideManager path, objects found here are only rescaled, not activated.
            if (stepDesc.descFor3DSpecial.specialObj3DNameList != null && stepDesc.descFor3DSpecial.specialObj3DNameList.Count > 0)
            {
                stepDesc.descFor3DSpecial.specialObj3DNameList.ForEach((item) =>
                {
                    if (GameObject.Find(item) != null)
                    {
                        GameObject.Find(item).transform.localScale = Vector3.one;
                    }
                });
            }
        }
        else
        {
            if(stepDesc.descFor3DSpecial.specialObj3DNameList != null && stepDesc.descFor3DSpecial.specialObj3DNameList.Count > 0)
            {
                stepDesc.descFor3DSpecial.specialObj3DNameList.ForEach((item)=>
                {
                    if(GameObject.Find(item) != null)
                    {
                        GameObject.Find(item).transform.localScale = Vector3.zero;
                    }
                });
            }
        }
        
        //tips added
        TipsAdded.gameObject.SetActive(false);


        // Same background wiring as for GuideManager steps, using the custom step's talk, flags
        // and callback.
        bg.onClick = null;
        bg.gameObject.SetActive(false);

        if (stepDesc.BgArrowState == Bg_Arrow_State.Constant_Bg)
        {
            HideJianTempByAlpha();

            bg.gameObject.SetActive(true);
            bg.onClick += delegate(GameObject go)
            {
                if (_isTypeWriting)
                {
                    _isTypeWriting = false;
                    StopCoroutine("TypeText");
                    talkLabel.text = stepDesc.talk;
                    return;
                }

                bg.gameObject.SetActive(false);

                if (stepDesc.ableBgClick)
                {
                    stepDesc.OnClickCallBack(go);
                }
            };
        }
        else if (stepDesc.BgArrowState == Bg_Arrow_State.Bg)
        {
            HideJianTempByAlpha();

            bg.gameObject.SetActive(true);

            bg.onClick = delegate(GameObject go)
            {

                if (_isTypeWriting)
                {
                    _isTypeWriting = false;
                    StopCoroutine("TypeText");
                    talkLabel.text = stepDesc.talk;
                    return;
                }

                if (stepDesc.ableBgClick)
                {
                    stepDesc.OnClickCallBack(go);
                }

                npc.gameObject.SetActive(false);
                stepDesc.BgArrowState = Bg_Arrow_State.Arrow;
                bg.gameObject.SetActive(false);

                RecoverJianTemp();
            };


        }
        else if (stepDesc.BgArrowState == Bg_Arrow_State.Arrow)
        {
            npc.gameObject.SetActive(false);

        }
        else if (stepDesc.BgArrowState == Bg_Arrow_State.BgAndArrow)
        {
            if (stepDesc.ableBgClick)
            {
                bg.gameObject.SetActive(true);
                bg.onClick = stepDesc.OnClickCallBack;
            }
        }

        //打字
        if (stepDesc.talk != string.Empty && npc.gameObject.activeSelf)
        {
            _typeText = stepDesc.talk;
            _typeLabel = talkLabel;
            _typeTime = 0.05f;
            StartCoroutine("TypeText");
        }

        if (currentStepDescCustom.IsShowShouJianTou)
        {
            jiantou2.gameObject.SetActive(true);
            jiantou.gameObject.SetActive(false);
        }
        else
        {
            jiantou2.gameObject.SetActive(false);
            jiantou.gameObject.SetActive(true);
        }
        _isCameraMoving = false;
        _isShow = true;
    }
    #endregion
    /// <summary>
    /// 隐藏箭头
    /// </summary>
    public void hideJianTou()
    {
        // Deactivates all three arrows rather than scaling them. LateUpdate's placement and
        // RecoverJianTemp only restore scale, so they cannot make these arrows visible again.
        Debug.Log("hide");
        _isShow = false;
        jiantou.gameObject.SetActive(false);
        jiantou2.gameObject.SetActive(false);
        dragJiantou.gameObject.SetActive(false);
        if (GuideManager2.instance.ableGuide)
        {
            HideShowing();
        }
    }

    /// <summary>
    /// Hides both arrows by scaling them to zero, which keeps them active. When GuideManager2
    /// guidance is on, it also releases that manager's step lists.
    /// </summary>
    public void hideJIanTouByAlpha()
    {
        _isShow = false;
        Debug.Log("hide");
        jiantou.transform.localScale = Vector3.zero;
        jiantou2.transform.localScale = Vector3.zero;
        if (GuideManager2.instance.ableGuide)
        {
            HideShowing();
        }
    }

    /// <summary>
    /// Scales away only the plain arrow; the hand arrow and GuideManager2's lists are left
    /// untouched.
    /// </summary>
    public void hideJianTouOnlyByAlpht()
    {
        _isShow = false;
        jiantou.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Also sets the whole panel to alpha 0. LateUpdate calls this when a loading window appears,
    /// and the next show sets the alpha back to 1.
    /// </summary>
    public void hideByAlpha()
    {
        _isShow = false;
        Debug.Log("hide");
        myUipanel.alpha = 0;
        jiantou.transform.localScale = Vector3.zero;
        jiantou2.transform.localScale = Vector3.zero;
        if (GuideManager2.instance.ableGuide)
        {
            HideShowing();
        }
    }

    /// <summary>
    /// Temporary hide used by the Bg and Constant_Bg layouts. Unlike the other alpha hides, it
    /// leaves GuideManager2's Showing flags set, so the step still counts as showing while it waits
    /// for the background click.
    /// </summary>
    public void HideJianTempByAlpha()
    {
        Debug.Log("hide");
        _isShow = false;
        jiantou.transform.localScale = Vector3.zero;
        jiantou2.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Reverses HideJianTempByAlpha: both arrows go back to full scale and LateUpdate tracking
    /// resumes.
    /// </summary>
    public void RecoverJianTemp()
    {
        Debug.Log("recover hide jiantemp");
        jiantou.transform.localScale = Vector3.one;
        jiantou2.transform.localScale = Vector3.one;
        _isShow = true;
    }
    /// <summary>
    /// 隐藏人物和文字
    /// </summary>
    public void hideTouxiangandTalk()
    {
        npc.gameObject.SetActive(false);
        talkLabel.text = string.Empty;
    }

    /// <summary>
    /// Window hide: stops tracking, hides the click-to-end layer, runs the base hide, then releases
    /// GuideManager2's lists.
    /// </summary>
    public override void Hide()
    {
        _isShow = false;
        Debug.Log("hide");
       
        clicktoend.gameObject.SetActive(false);
        base.Hide();
        if (GuideManager2.instance.ableGuide)
        {
            HideShowing();
        }
    }

    /// <summary>
    /// Sets the task list's priority to -1 and marks every listed GuideManager2 step list as not
    /// showing. The hide paths that end a step call this when GuideManager2 guidance is on.
    /// </summary>
    private void HideShowing()
    {
        GuideManager2.instance.taskListContr.Priority = -1;
        GuideManager2.instance.guideStepListFor_Mine.Showing = false;
        GuideManager2.instance.mGuideStepListForArena.Showing = false;
        GuideManager2.instance.guideStepListForJin.Showing = false;
        GuideManager2.instance.guideStepListFor4.Showing = false;
        GuideManager2.instance.guideStepListFor6.Showing = false;
        GuideManager2.instance.guideStepListForStra.Showing = false;
        GuideManager2.instance.guideStepListForUpStarEquip.Showing = false;
        GuideManager2.instance.guideStepListForOpenStarBox.Showing = false;
        GuideManager2.instance.mGuideStepListForJingYing.Showing = false;
        GuideManager2.instance.mGuideStepListForReplenish.Showing = false;
        GuideManager2.instance.mGuideStepListForBuLei.Showing = false;
        GuideManager2.instance.mGuideStepListForDefend.Showing = false;
    }

    /// <summary>
    /// Changes only the alpha of the background sprite's colour. With an empty talk, the tint from
    /// the previous step remains. BgAla_Normal (0.769) gives a more opaque backdrop than
    /// BgAla_Light (0.08).
    /// </summary>
    private void SetBgAlpha(float pAlpha)
    {
        if (currentStepDesc.talk != string.Empty)
        {
            Color temp = bg.GetComponent<UISprite>().color;
            temp.a = pAlpha;
            bg.GetComponent<UISprite>().color = temp;
        }
    }

    #region 实例化点击动画
    /// <summary>
    /// Loads the click effect once and renames it HelpDianJi; later calls return the cached
    /// instance.
    /// </summary>
    public GameObject InstantiateHelpDianji()
    {

        if (HelpDianji != null)
        {
            return HelpDianji;
        }

        HelpDianji = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/Particle/ParticlePrefab/help/HelpDianJi");
        HelpDianji.name = "HelpDianJi";
        return HelpDianji;
    }


    /// <summary>
    /// In Unity, a destroyed object compares equal to null. So after this call, the next
    /// InstantiateHelpDianji loads a new instance even though the field still holds the old
    /// reference.
    /// </summary>
    public void DestroyHelpDianji()
    {
        if (HelpDianji != null)
        {
            Destroy(HelpDianji);
        }

    }
    #endregion

    /// <summary>
    /// The portrait moves to the matching anchor's world position, while the speech box and reward
    /// badge take fixed local offsets. For example, right puts the speech box at (-270, -97) and
    /// the reward at (-669, 0). Only active objects move, so callers must set active states first.
    /// </summary>
    private void setPosition(directionNPC direc)
    {
        if (direc == directionNPC.left)
        {
            if (npc.gameObject.activeSelf)
                npc.transform.position = transLeft.position;

            if (talk.gameObject.activeSelf)
                talk.transform.localPosition = new Vector3(284f, -97f, 0);

            if (reward.gameObject.activeSelf)
                reward.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (direc == directionNPC.right)
        {
            if (npc.gameObject.activeSelf)
                npc.transform.position = transRight.position;

            if (talk.gameObject.activeSelf)
                talk.transform.localPosition = new Vector3(-270f, -97f, 0);

            if (reward.gameObject.activeSelf)
                reward.transform.localPosition = new Vector3(-669f, 0, 0);
        }
        else if (direc == directionNPC.centre)
        {
            if (npc.gameObject.activeSelf)
                npc.transform.position = transCentre.position;

            if (talk.gameObject.activeSelf)
                talk.transform.localPosition = new Vector3(284f, -100f, 0);

            if (reward.gameObject.activeSelf)
                reward.transform.localPosition = new Vector3(0, -3, 0);
        }
    }
    /// <summary>
    /// Reveals _typeText on _typeLabel one character every _typeTime seconds and plays the
    /// typewriter sound at each step. A '[' makes it reveal up to a ']' searched for from eight
    /// characters ahead, so a tag and the text up to the next ']' appear together. For
    /// "[abcdef]Hi[-]", the search from index 8 finds the ']' at index 12, and all 13 characters
    /// appear in one step. If no ']' lies that far ahead, it uses the first ']' after the '['; if
    /// there is no ']' at all, it reveals just the '['.
    /// </summary>
    private IEnumerator TypeText()
    {
        // The inputs are copied first, so a later show can set new values for its own TypeText
        // without changing this run.
        string lineText = _typeText;
        UILabel infoLabel = _typeLabel;
        float lineTime = _typeTime;

        infoLabel.text = string.Empty;
        int currLength = 0;

        _isTypeWriting = true;

        while (currLength < lineText.Length)
        {
            if (lineText[currLength] == '[')
            {
                // Math.Min keeps the start index no larger than the string length; IndexOf accepts
                // that index and returns -1.
                int lastChar = lineText.IndexOf("]", Math.Min(currLength + 8, lineText.Length));
                if (lastChar < 0)
                {
                    lastChar = lineText.IndexOf("]", currLength);
                }
                if (lastChar < 0)
                {
                    lastChar = currLength;
                }
                infoLabel.text = lineText.Substring(0, lastChar + 1);
                currLength = lastChar + 1;
            }
            else
            {
                infoLabel.text = lineText.Substring(0, ++currLength);
            }
            //音效
            SoundManager.Instance.StartPlaySound("typewriter", true, 0, false, string.Empty);

            yield return new WaitForSeconds(lineTime);
        }

        // Reached only once all the text is revealed. After this, a background click runs the
        // step's action instead of completing the text.
        _isTypeWriting = false;
    }

    /// <summary>
    /// Works on every other frame while _isShow is set: counter goes 1 (work), 2 (reset to 0,
    /// skip), 1 (work), and so on. It follows currentStepDesc's target first and then, unless
    /// GuideManager is still on a client step, currentStepDescCustom's. Each target is followed
    /// only when its step's BgArrowState shows an arrow.
    /// </summary>
    void LateUpdate()
    {
        if (!_isShow)
        {
            return;
        }

        if(++counter % counterMax == 0)
        {
            counter = 0;
            return;
        }
        else if(counter > counterMax)
        {
            counter = 0;
        }
        
        if (GuideManager.Instance.ableGuide && currentStepDesc != null)
        {
            if(currentStepDesc.BgArrowState != Bg_Arrow_State.Arrow &&
                currentStepDesc.BgArrowState != Bg_Arrow_State.Constant_Arrow &&
                currentStepDesc.BgArrowState != Bg_Arrow_State.BgAndArrow)
            {
                return;
            }

            // World targets: the arrow goes to the target's world position converted into UI
            // space, after an optional one-time camera centring. A target building that is still
            // locked leaves the arrow where it is.
            if(currentStepDesc.descFor3D.ableShowInWorld)
            {
                if(currentStepDesc.descFor3D.obj3D == null)
                {
                    return;
                }

                BuildingControl b = currentStepDesc.descFor3D.obj3D.GetComponent<BuildingControl>();
                // Locked buildings are not pointed at, so the arrow keeps its
                // last position.
                if (b != null && b.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildLocked)
                {
                    return;
                }

                // Places and shows the arrow; its Action parameter is never read. If a loading
                // window is visible, it hides the whole guide by alpha instead.
                Action<Action> callback = delegate(Action call)
                {
                    if (tempJianTou == null)
                    {
                        return;
                    }

                    if (GUIManager.Instance.GetWindow<GUILoading>() && GUIManager.Instance.GetWindow<GUILoading>().isShow && myUipanel != null && myUipanel.alpha != 0)
                    {
                        hideByAlpha();
                        return;
                    }

                    _isCameraMoving = false;

                    if (currentStepDesc.descFor3D.obj3D != null)
                    {
                        tempJianTou.position = HelpUtil.WorldPositon2UIPosition(currentStepDesc.descFor3D.obj3D.transform.position);
                    }

                    tempJianTou.localScale = Vector3.one;
                    
                };


                // tryShowCentre is consumed on first use, so centring happens at most once per
                // step. The arrow stays at zero scale until the camera controller for the current
                // game state calls back. For the Mine state, the target must have a
                // MineBuildingControl.
                if (currentStepDesc.tryShowCentre && GuideManager.Instance.isGameStatusReady)
                {
                    currentStepDesc.tryShowCentre = false;
                    _isCameraMoving = true;
                    tempJianTou.localScale = Vector3.zero;
                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
                    {
                        BaseCameraControl.Instance.StartMoveCenter(currentStepDesc.descFor3D.obj3D.transform.position, delegate()
                        {
                            callback(null);
                        });
                    }

                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine)
                    {
                        MineCameraControl.Instance.StartMoveCenter(currentStepDesc.descFor3D.obj3D.GetComponent<MineBuildingControl>().transform.position, delegate()
                        {
                            callback(null);
                        });
                    }

                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle)
                    {
                        BattleCameraControl.Instance.StartMoveCenter(currentStepDesc.descFor3D.obj3D.transform.position, delegate()
                        {
                            callback(null);
                        });
                    }
                }

                // Without a pending camera move, the arrow is repositioned on every processed
                // frame, so it follows the target as the camera pans.
                if (!_isCameraMoving)
                {
                    callback(null);
                }
            }

            // NGUI targets are already in UI space, so their position is used directly, plus
            // dircJianShift. The conditional adds the shift unchanged, zero or not. The arrow is
            // then set to full scale on every processed frame, undoing the zero scale set at show
            // time.
            if(currentStepDesc.descFor3D.ableShowInNGUI)
            {
                if (currentStepDesc.descFor3D.obj3D == null)
                {
                    return;
                }

                if (tempJianTou == null)
                {
                    return;
                }

                if (GUIManager.Instance.GetWindow<GUILoading>() && GUIManager.Instance.GetWindow<GUILoading>().isShow && myUipanel != null && myUipanel.alpha != 0)
                {
                    hideByAlpha();
                    return;
                }

                tempJianTou.position = currentStepDesc.descFor3D.obj3D.transform.position
                    + (currentStepDesc.descForShowjiantou.dircJianShift == Vector3.zero ? Vector3.zero : currentStepDesc.descForShowjiantou.dircJianShift);
                tempJianTou.localScale = Vector3.one;
            }
        }

        //引导第一次

        if (GuideManager.Instance.ableGuide && GuideManager.Instance.clientStepId > 0)
        {
            // While GuideManager has an active client step, custom steps are not tracked.
            return;
        }

        // The same tracking for custom steps, with FirstBattle as a fourth camera state. The NGUI
        // branch here applies no shift and leaves the arrow's scale unchanged.
        if (GuideManager2.instance.ableGuide && currentStepDescCustom != null)
        {
            if (currentStepDescCustom.BgArrowState != Bg_Arrow_State.Arrow &&
                currentStepDescCustom.BgArrowState != Bg_Arrow_State.Constant_Arrow &&
                currentStepDescCustom.BgArrowState != Bg_Arrow_State.BgAndArrow)
            {
                return;
            }

            if (currentStepDescCustom.descFor3D.ableShowInWorld)
            {
                if (currentStepDescCustom.descFor3D.obj3D == null)
                {
                    return;
                }

                BuildingControl b = currentStepDescCustom.descFor3D.obj3D.GetComponent<BuildingControl>();
                if (b != null && b.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildLocked)
                {
                    return;
                }

                Action<Action> callback = delegate(Action call)
                {
                    if (tempJianTou == null)
                    {
                        return;
                    }

                    if (GUIManager.Instance.GetWindow<GUILoading>() && GUIManager.Instance.GetWindow<GUILoading>().isShow && myUipanel != null && myUipanel.alpha != 0)
                    {
                        hideByAlpha();
                        return;
                    }

                    _isCameraMoving = false;

                    if (currentStepDescCustom.descFor3D.obj3D != null)
                    {
                        tempJianTou.position = HelpUtil.WorldPositon2UIPosition(currentStepDescCustom.descFor3D.obj3D.transform.position);
                    }

                    tempJianTou.localScale = Vector3.one;
                    
                };


                if (currentStepDescCustom.tryShowCentre && GuideManager2.instance.isGameStatusReady)
                {
                    currentStepDescCustom.tryShowCentre = false;
                    _isCameraMoving = true;
                    tempJianTou.localScale = Vector3.zero;
                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
                    {
                        BaseCameraControl.Instance.StartMoveCenter(currentStepDescCustom.descFor3D.obj3D.transform.position, delegate()
                        {
                            callback(null);
                        });
                    }

                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine)
                    {
                        MineCameraControl.Instance.StartMoveCenter(currentStepDescCustom.descFor3D.obj3D.GetComponent<MineBuildingControl>().transform.position, delegate()
                        {
                            callback(null);
                        });
                    }

                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle)
                    {
                        BattleCameraControl.Instance.StartMoveCenter(currentStepDescCustom.descFor3D.obj3D.transform.position, delegate()
                        {
                            callback(null);
                        });
                    }

                    if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.FirstBattle)
                    {
                        BattleCameraControl.Instance.StartMoveCenter(currentStepDescCustom.descFor3D.obj3D.transform.position, delegate()
                        {
                            callback(null);
                        });
                    }
                }

                if (!_isCameraMoving)
                {
                    callback(null);
                }

            }

            if (currentStepDescCustom.descFor3D.ableShowInNGUI)
            {
                if (currentStepDescCustom.descFor3D.obj3D == null)
                {
                    return;
                }

                if (tempJianTou == null)
                {
                    return;
                }

                if (GUIManager.Instance.GetWindow<GUILoading>() && GUIManager.Instance.GetWindow<GUILoading>().isShow && myUipanel != null && myUipanel.alpha != 0)
                {
                    hideByAlpha();
                    return;
                }

                tempJianTou.position = currentStepDescCustom.descFor3D.obj3D.transform.position;
            }
        }

    }

    /// <summary>
    /// Drops both current steps, so LateUpdate's tracking sections skip until the next show; the
    /// widgets keep their last state.
    /// </summary>
    public void Release()
    {
        currentStepDescCustom = null;
        currentStepDesc = null;
    }
}
