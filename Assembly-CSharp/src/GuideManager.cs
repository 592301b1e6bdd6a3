/*
 * Runs a numbered tutorial whose steps are GuideStepDesc entries in guideStepList, each stored at
 * the index equal to its step id. init fills that list and registers two ObserverManager handlers.
 * requestCurrentStep asks the server for its last finished step, lets estimateIfSpeedUp and
 * estimateIfFinish force or take over steps, rewinds to the start of the step's group in
 * stepSortHandler, and hands the entry to GuiGuide for display. Clicks come back through
 * triggerThisStep, which replays steps the server already holds and, once the client id catches
 * up, sends a finish request and shows the next entry from the reply. serverStepId, clientStepId,
 * lastClientId and listForDone are the shared state all these paths read and move, and the public
 * estimate methods let callers ask whether an action counts at the current step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using rennotia;

/// <summary>
/// Awake stores this component in the static field behind Instance, so the GuideManager that woke
/// last is the one all Instance calls reach, including the calls this class makes on itself.
/// </summary>
public class GuideManager : MonoBehaviour
{
    /// <summary>
    /// Copied from GameDefines.isEnableGuide in Awake. requestCurrentStep and a finish reply past
    /// the last entry set it to false and notify HaveFInishPlayerGuide. The battle power handler
    /// fades the overlay only while it is true.
    /// </summary>
    [HideInInspector] public bool ableGuide;
    public bool isGameStatusReady;
    /// <summary>
    /// firstRequestStep clears this only when it actually sends its first sync, so later calls to
    /// that method do nothing.
    /// </summary>
    public bool IsFirst = true;

    /// <summary>
    /// DestroyImmediate removes just this component. Its GameObject and the observer registrations
    /// made in init are not touched here.
    /// </summary>
    public void Release()
    {
        UnityEngine.Object.DestroyImmediate(this);
    }

    /// <summary>
    /// One tutorial step as handed to GuiGuide.show: the step id, what to highlight, arrow and NPC
    /// placement, talk text, an extra tip, an award, whether a background click is accepted, and
    /// the callbacks for first display and for click.
    /// </summary>
    public class GuideStepDesc
    {
        public GuideStepDesc()
        {
            // All four parameter objects exist from construction. The placeholder entry, and any
            // entry that does not set them in init, still has non-null members, so
            // setDicForGuideStepAndTrans and the target-step callbacks write into them without
            // null checks.
            descForShowjiantou = new ParamForShowjianTou();
            descFor3D = new ParamFor3D();
            descFor3DSpecial = new ParamFor3DSpecial();
            descForTipsAdded = new ParamForTipsAdded();
        }
        /// <summary>
        /// Lookups use both this field (FindAll, Find, FindIndex) and the list position, so each
        /// entry's value must equal its index. The placeholder at index 0 keeps the enum's default
        /// value.
        /// </summary>
        public BaseGuide.guideStep step;
        public bool beEntry;
        public string StringddSetGet { get; set; }
        public delegate void VoidDelegate(GameObject go);
        public delegate bool BoolDelegate();
        public ParamForShowjianTou descForShowjiantou;
        public ParamFor3D descFor3D;
        public ParamFor3DSpecial descFor3DSpecial;
        public ParamForTipsAdded descForTipsAdded;
        /// <summary>
        /// Stored alongside ableAward; GuideManager itself never reads the amount. Award entries in
        /// init use 10, apart from the buy-worker finish, which uses 300.
        /// </summary>
        public int award;

        /// <summary>
        /// The lambdas init passes ignore go. The two target-select steps use this callback to
        /// build a world anchor and write it into the entry's descFor3D.obj3D.
        /// </summary>
        public VoidDelegate OnCallBackAtFirst;
        /// <summary>
        /// When set and returning true, triggerThisStep hands the step to finishStepCompulsory
        /// instead of its normal path. No entry built in init assigns it, so for these entries that
        /// check is skipped.
        /// </summary>
        public BoolDelegate CanExecuterThisStep;
        /// <summary>
        /// estimateIfFinish keys on this flag. An award entry is shown at once, and
        /// requestCurrentStep returns before the group rewind, so an award step is not moved back
        /// to its group's first entry there.
        /// </summary>
        public bool ableAward;
        /// <summary>
        /// Together with ableAward, this makes estimateIfFinish enable the overlay background
        /// collider and bind its click to triggerThisStep. Entries with this flag but no award,
        /// such as the bombardment and the end talks, are not wired there; they only have their own
        /// OnClickCallBack.
        /// </summary>
        public bool ableBgClick;
        /// <summary>
        /// NGUI click delegate. The finish and talk entries set it to triggerThisStep with their
        /// own id, and that call acts only while the id equals clientStepId.
        /// </summary>
        public UIEventListener.VoidDelegate OnClickCallBack;
        public bool IsShowShouJianTou;
        public bool tryShowCentre;
        public bool IsShowBuzhen;
        public bool IsBgLight;
        public string talk = string.Empty;
        /// <summary>
        /// Defaults to Arrow. init overrides it per entry with Bg, BgAndArrow, Constant_Bg or
        /// Constant_Arrow.
        /// </summary>
        public Bg_Arrow_State BgArrowState = Bg_Arrow_State.Arrow;
        /// <summary>
        /// Arrow and NPC placement for the step. dircNPC defaults to left, and dircJian keeps the
        /// enum's default value unless an entry sets it.
        /// </summary>
        public class ParamForShowjianTou
        {
            public GuiGuide.directionJianTou dircJian;
            public GuiGuide.directionNPC dircNPC = GuiGuide.directionNPC.left;
            /// <summary>
            /// Kept at this default unless the Vector3 overload of setDicForGuideStepAndTrans
            /// replaces it for the step.
            /// </summary>
            public Vector3 posForJianTou = new Vector3(0, 0, -10000);
            public Vector3 dircJianShift = Vector3.zero;
        }
        /// <summary>
        /// What to highlight: obj3D is the object, and the two flags choose world or NGUI display.
        /// No entry in init sets both flags; some, such as id 19 and id 66, set neither.
        /// </summary>
        public class ParamFor3D
        {
            /// <summary>
            /// For building steps, guiWindowShowHandler fills this through
            /// setDicForGuideStepAndTrans. For ids 23 and 56, their OnCallBackAtFirst fills it with
            /// a new empty object at the hint point.
            /// </summary>
            public GameObject obj3D;
            public bool ableShowInWorld;
            public bool ableShowInNGUI;
        }

        /// <summary>
        /// Names extra objects to show with the step; init uses "Glows" and "HelpDianJi". The
        /// battle power handler searches for "HelpDianJi" by name with GameObject.Find.
        /// </summary>
        public class ParamFor3DSpecial
        {
            public bool ableShow;
            public List<string> specialObj3DNameList;
        }

        /// <summary>
        /// A second tip bubble with its own text, arrow direction and offset. The entries that show
        /// it set ableShow and an offset vector.
        /// </summary>
        public class ParamForTipsAdded
        {
            public bool ableShow;
            public string talk = string.Empty;
            public GuiGuide.directionJianTou direc = GuiGuide.directionJianTou.none;
            public Vector3 offset = Vector3.zero;

        }
    }
    #region cpnstruction
    private static GuideManager m_instance;
    /// <summary>
    /// Once synced, this is the first step the server has not recorded as finished; it is -1 before
    /// the first status reply. It advances in finish replies and in finishStepCompulsory's loop.
    /// </summary>
    private int serverStepId = -1;
    /// <summary>
    /// The step on screen. stepSortHandler can set it below serverStepId, and triggerThisStep then
    /// walks it up one step per click until the two meet. While it is -1, triggerThisStep does
    /// nothing.
    /// </summary>
    private int mClientStepId = -1;
    /// <summary>
    /// No validation is done: any int is stored. Several methods then index guideStepList with it,
    /// so it must stay within 0 to Count - 1 whenever a step is shown.
    /// </summary>
    public int clientStepId
    {
        set
        {
            mClientStepId = value;
        }
        get
        {
            return mClientStepId;
        }
    }
    /// <summary>
    /// The step whose finish request has been sent. Only an error reply resets it to -1, which lets
    /// the next click for the same step send again.
    /// </summary>
    private int lastClientId = -1;
    /// <summary>
    /// The current group's entries, in id order. stepSortHandler rebuilds it on each status sync,
    /// and a finish reply rebuilds it when the new id leaves the group. The target-step callbacks
    /// look up their own entry here.
    /// </summary>
    private List<GuideStepDesc> listForDone;
    /// <summary>
    /// Entry i describes step id i. The list is indexed directly by (int)step and by clientStepId
    /// throughout, and Count - 1 is the last real step.
    /// </summary>
    private List<GuideStepDesc> guideStepList;

    /// <summary>
    /// Only prepares state. init has to run after this to fill guideStepList before any request or
    /// trigger indexes it.
    /// </summary>
    void Awake()
    {
        m_instance = gameObject.GetComponent<GuideManager>();
        guideStepList = new List<GuideStepDesc>();
        // The global switch is read once here as a bool copy, so later changes to
        // GameDefines.isEnableGuide are not seen by this field.
        ableGuide = GameDefines.isEnableGuide;
        if (GuiGuide.Instance != null)
        {
            GuiGuide.Instance.Release();
        }
    }

    void Start()
    {
    }
    #endregion
    /// <summary>
    /// Returns null until a GuideManager has run Awake. firstRequestStep and the battle power
    /// handler call through it without a null check.
    /// </summary>
    public static GuideManager Instance
    {
        get
        {
            return m_instance;
        }
    }

    /// <summary>
    /// Must run once per manager, after Awake. It appends to the list, so a second call would add a
    /// second set of entries after the last one and register both observer handlers again. Talk
    /// strings are looked up once here, as each entry is built.
    /// </summary>
    public void init()
    {
        // Index 0 is an empty placeholder so that each later entry sits at the index equal to
        // (int) of its step. Code all through this class indexes guideStepList with (int)step or
        // clientStepId, so entries must stay in enum order with none skipped or added out of
        // place.
        guideStepList.Add(new GuideStepDesc());
        #region 初始化GuideDesc的链表 s2c
        //firstrStep
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickCamp3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000000),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre },
            BgArrowState = Bg_Arrow_State.Bg,
        });
        #region 1:1
        // Id 2, the build button in the building's menu. Only descFor3D is set, so the entry keeps
        // the defaults: Arrow state, empty talk and no award.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickBuild,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        #endregion
        #region 2:3 
        // Id 3, start of the camp speed-up group (ids 3 to 5). estimateIfSpeedUp forces ids 3 to 4
        // to finish when the camp already has lock type BuildNormal.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D,
            beEntry = true,
            tryShowCentre = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 4, the step that the forced camp finish lands on.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickSpeed,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 5, an award entry. After a status sync, estimateIfFinish shows it and wires the
        // background. Its own OnClickCallBack leads to the same triggerThisStep call.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCamp_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000001),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_finish);
            }
        });
        #endregion
        #region 3:4
        // Id 6, start of the soldier group (ids 6 to 11). Its world highlight is the same camp
        // object that guiWindowShowHandler gives to ids 1 and 3.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000002),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
        });
        // Id 7. estimateIfGoByStep accepts the soldier panel click from client id 7 upward.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierPanel,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.Constant_Arrow,
        });
        // Id 8 adds the tip bubble below and to the left of the highlight, offset 0.6 on x and on
        // y.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClicksoldierBuBing,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000003),
            BgArrowState = Bg_Arrow_State.BgAndArrow,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right, },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForTipsAdded = new GuideStepDesc.ParamForTipsAdded() { ableShow = true, talk = LocalConfigManager.Instance.GetGuideWordById(30000001), direc = GuiGuide.directionJianTou.downLeft, offset = new Vector3(0.6f, 0.6f, 0f) }
        });
        // Id 9. The spawn-now button counts from client id 9.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 10. estimateIfSpeedUp lands here when enough units already exist during server ids 7
        // to 10. The close button counts from client id 10.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.left },
        });
        // Id 11, the award entry that closes the soldier group.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000001),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_finish);
            }
        });
        #endregion
        #region 4
        // Id 12, start of the tactics center build group. estimateIfOpenBuilding accepts the
        // tactics center from server id 12 with no upper limit.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickTactical3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000004),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 13, the build button, shown with a centred NPC and BgArrowState Bg.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickBuild,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000005),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre, },
            BgArrowState = Bg_Arrow_State.Bg,
        });
        #endregion

        #region 会有提示弹出的手指引导，4-6
        // Id 14, start of the tactics center speed-up group (ids 14 to 16). Ids 14 to 15 are
        // forced once the center has lock type BuildNormal.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D,
            beEntry = true,
            tryShowCentre = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 15, the step that the forced tactics center finish lands on.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickSpeed,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        //完成加速战术指挥中心s2c
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000006),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                // Click handler for id 16, the award entry after the tactics speed-up.
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_finish);
            }
        });
        // Id 17, start of the first battle group. Its key GuideBattle also covers the GUIBattle
        // entries through id 26, so a sync landing on ids 18 to 25 rewinds the shown step to here.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle,
            beEntry = true,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            talk = LocalConfigManager.Instance.GetGuideWordById(10000007),
            BgArrowState = Bg_Arrow_State.Bg

        });
        // Id 18, the level object in the world. guiWindowShowHandler binds only building steps, so
        // it does not set this entry's obj3D.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000008),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });

        // Id 19 has no descFor3D initializer, so the constructor's ParamFor3D, with both flags
        // false, remains.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEnterBattle,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp, dircNPC = GuiGuide.directionNPC.centre },
            talk = LocalConfigManager.Instance.GetGuideWordById(10000009),
            BgArrowState = Bg_Arrow_State.Bg
        });
        // Id 20 sets IsShowBuzhen and shows the "Glows" objects together with a tip that has no
        // arrow direction.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickDesignByHand,
            IsShowBuzhen = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000010),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.Bg,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right },
            descForTipsAdded = new GuideStepDesc.ParamForTipsAdded() { ableShow = true, talk = LocalConfigManager.Instance.GetGuideWordById(30000002), direc = GuiGuide.directionJianTou.none, offset = new Vector3(1.8f, 1.2f, 0) },
            descFor3DSpecial = new GuideStepDesc.ParamFor3DSpecial() { ableShow = true, specialObj3DNameList = new List<string>() { "Glows" } }
        });

        // Id 21. estimateIfGoByStep accepts the start-fight click from client id 21.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickStartFight,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000011),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.Bg,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp, dircNPC = GuiGuide.directionNPC.centre },
            descFor3DSpecial = new GuideStepDesc.ParamFor3DSpecial() { specialObj3DNameList = new List<string>() { "Glows" } }
        });
        //战斗引导
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000013),
            BgArrowState = Bg_Arrow_State.Bg,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre, },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
        });
        // Id 23. Both this step and id 56 build their world anchor at run time, because the point
        // depends on the selected copy.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget,
            IsShowShouJianTou = true,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right, },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
            tryShowCentre = true,
            descFor3DSpecial = new GuideStepDesc.ParamFor3DSpecial() { ableShow = true, specialObj3DNameList = new List<string>() { "HelpDianJi" } },
            OnCallBackAtFirst = (GameObject go) =>
            {
                // The hint is placed on the copy's target point. An empty object is put in the
                // same spot to act as this step's world anchor. listForDone must already hold this
                // step, or Find returns null.
                GameObject helpForInputhelpgo = GuiGuide.Instance.InstantiateHelpDianji();

                // GetPosForLightTarget picks the point by the selected copy id. The bombardment at
                // id 24 uses the same point.
                helpForInputhelpgo.transform.position = GetPosForLightTarget();
                GameObject zeropointgo = new GameObject();
                zeropointgo.transform.position = helpForInputhelpgo.transform.position;
                // Find returns the entry object itself, which is shared with guideStepList, so the
                // anchor set below is stored in the main list's entry as well.
                GuideStepDesc gGuideStepDesc = listForDone.Find(u => u.step == BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget);
                gGuideStepDesc.descFor3D.obj3D = zeropointgo;
            }
        });
        // Id 24 has background click on and no award, so estimateIfFinish does not take over its
        // display. Its OnClickCallBack resumes the battle and places the strike but does not call
        // triggerThisStep.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_CallAerialBombardment,
            ableBgClick = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            talk = LocalConfigManager.Instance.GetWordByID(41102017),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            IsBgLight = true,
            OnCallBackAtFirst = (GameObject go) =>
            {
                // The battle is paused while this talk shows and resumed on click. The bombardment
                // is placed at the same target point used by the earlier step.
                BattleInstructionManager.Instance.SetInstructionPause(true);
            },
            OnClickCallBack = (GameObject go) =>
            {
                BattleInstructionManager.Instance.SetInstructionPause(false);
                Vector3 po = GetPosForLightTarget();

                BattleTacticsManager.Instance.SetTacticsAircraftBombThree(po);
                GuiGuide.Instance.hideByAlpha();
            }
        });
        // Id 25. estimateIfGoByStep accepts its end button from client id 25, and
        // estimateIfSpeedUp closes ids 25 to 26 once the game is back in the base state.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEndBattleBtn,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
        });
        // Id 26, the award entry that ends the first battle group.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideBattle_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000014),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_finish);
            }
        });
        #endregion
        #region 会有提示弹出的手指引导，8 

        //升级指挥中心
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000015),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 28, the headquarters upgrade button. estimateIfOpenBuilding accepts the headquarters
        // for server ids 27 to 31.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickUpgradeBtn,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });

        // Id 29, start of the headquarters speed-up group (ids 29 to 31). A headquarters above
        // level 1 forces ids 29 to 30 to finish.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D,
            beEntry = true,
            tryShowCentre = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 30, the step that the forced headquarters finish lands on.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickUpgradeSpeed,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 31, an award entry.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000001),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_finish);
            }
        });

        #endregion




        #region 9 购买黄线
        // Id 32, start of the buy-worker group (ids 32 to 34). The diamond panel click counts only
        // from client id 32.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel,
            beEntry = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000016),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.downLeft, },
        });

        // Id 33, the buy-worker button.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickBuyWorker,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        //成功购买了工人
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuyWorker_finish,
            ableBgClick = true,
            ableAward = true,
            award = 300,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000001),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                // Click handler for id 34, the one award entry in init with 300 instead of 10.
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBuyWorker_finish);
            }
        });

        #endregion
        #region 因为要返回主城无法写在主基地，在主基地检测到此状态调用
        // Id 35. handleForBuildingStateChange shows this entry again when it is current. Stone
        // factory taps count from server id 35 until client id 37.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildStone_clickStone3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000017),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 36, the build button for the stone factory.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildStone_clickBuildStone,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        #endregion
        #region 因为要返回主城无法写在主基地，在主基地检测到此状态调用（37，38）
        // Id 37, start of the car factory build group (ids 37 to 38). This is one of the two
        // ranges in which estimateIfOpenBuilding accepts the car factory.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickCarFactory3D,
            beEntry = true,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000018),
            BgArrowState = Bg_Arrow_State.Bg,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre, },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 38, the panel button that builds the car factory.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickBuildCarFactoryPanel,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 39, start of the oil group (ids 39 to 42). The store click counts up to client id 35
        // and again from 39 to 42, but not in 36 to 38 or after 42.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore,
            beEntry = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000019),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.downLeft, dircNPC = GuiGuide.directionNPC.centre },
        });
        // Id 40. The drag counts from client id 40.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 41. estimateIfSpeedUp lands here when the player holds more than 400 oil at client id
        // 39 or 40.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GuiMain_GuideBuyOil_BuyOilMax,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 42, an award entry with no talk set, so its talk stays the empty default.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GuiMain_GuideBuyOil_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GuiMain_GuideBuyOil_finish);
            }
        });
        #endregion
        #region 45 加速战车工厂
        // Id 43, start of the car factory speed-up group (ids 43 to 48). guiWindowShowHandler
        // binds it to the car factory object.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D,
            beEntry = true,
            tryShowCentre = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true }
        });
        // Id 44. The car panel click counts from client id 44.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarPanel,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 45, a tip bubble with offset 0.65 on x and 0.5 on y.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarMoto,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000021),
            BgArrowState = Bg_Arrow_State.BgAndArrow,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right, },
            descForTipsAdded = new GuideStepDesc.ParamForTipsAdded() { ableShow = true, talk = LocalConfigManager.Instance.GetGuideWordById(30000001), direc = GuiGuide.directionJianTou.downLeft, offset = new Vector3(0.65f, 0.5f, 0f) },

        });
        // Id 46. Spawn-now counts from client id 46.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
        });
        // Id 47. It is forced when 4 or more units of a listed type exist during server ids 43 to
        // 47. The close button counts from client id 47.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.left },
        });
        // Id 48, the award entry that ends the car factory stage.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_finish,
            ableBgClick = true,
            ableAward = true,
            award = 10,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000001),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_finish);
            }
        });
        #endregion
        #region 10 自动布阵
        // Id 49, start of the auto-design group. The group runs through id 57, because the
        // GUIMain_ and GUIBattle_ names here share the key GuideAutoDesign.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle,
            beEntry = true,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp },
        });
        // Id 50. This level click counts only while the client id is 50 or lower.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
        });

        // Id 51, the enter-battle button of the auto-design group.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickEnterBattle,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.leftUp },
        });
        //自动布阵
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickAutoBtn,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000022),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.BgAndArrow
        });

        // Id 53. The change-design button counts only at client ids 52 and 53.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickChangeDesignBtn,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000023),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.BgAndArrow
        });
        // Id 54. Start-fight is refused from client id 49 to 53 and accepted at all other ids.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickStartFightBtn,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
        });
        //拍大腿
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperSkill,
            talk = LocalConfigManager.Instance.GetWordByID(41102013),
            BgArrowState = Bg_Arrow_State.Bg,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
        });
        //选中目标
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperTarget,
            IsShowShouJianTou = true,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right },
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
            tryShowCentre = true,
            descFor3DSpecial = new GuideStepDesc.ParamFor3DSpecial() { ableShow = true, specialObj3DNameList = new List<string>() { "HelpDianJi" } },
            OnCallBackAtFirst = (GameObject go) =>
            {
                // Same anchor pattern as id 23, but the points are chosen here by copy id rather
                // than through GetPosForLightTarget.
                GameObject helpForInputhelpgo = GuiGuide.Instance.InstantiateHelpDianji();
                int id = CopyData.Instance.selectCopyData.copyID;
                // Each copy has its own hand-placed target point. Any other copy falls back to the
                // last position.
                if (id == 131101002)
                {
                    helpForInputhelpgo.transform.position = new Vector3(75.2f, 0f, 19f);
                }
                else if(id == 131201002)
                {
                    helpForInputhelpgo.transform.position = new Vector3(73.1f, 0f, -17.8f);
                }
                else
                {
                    helpForInputhelpgo.transform.position = new Vector3(71.2f, 0f, 12.1f);
                }
                GameObject zeropointgo = new GameObject();
                zeropointgo.transform.position = helpForInputhelpgo.transform.position;
                // Writes into the shared entry object, as at id 23.
                GuideStepDesc gGuideStepDesc = listForDone.Find(u => u.step == BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperTarget);
                gGuideStepDesc.descFor3D.obj3D = zeropointgo;
            }
        });

        // Id 57. The end button counts from client id 57, and estimateIfSpeedUp closes ids 54 to
        // 57 when the game is back in the base state.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickEndBattleBtn,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });


        #endregion
        #region 12.开发
        // Id 58, start of the develop group. It is highlighted as an NGUI element, and its key
        // GuideDevelop is shared with ids 59 to 65.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D,
            beEntry = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000027),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre, },
            BgArrowState = Bg_Arrow_State.Bg,
        });
        // Id 59, the free develop button. Ids 59 to 61 are forced once unit 110400012 is unlocked.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        //本次研发结束后才能继续研发
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickBtnEndDevelopFree,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true }
        });
        // Id 61, the step that both develop skips in estimateIfSpeedUp land on.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_CloseDevelop,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.downLeft },
        });
        #endregion
        #region 13.研发
        // Id 62 has no beEntry, yet it acts as a restart point: stepSortHandler rewinds ids 62 and
        // later to 62 rather than to 58. Its world highlight is the elite factory object.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D,
            tryShowCentre = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000028),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInWorld = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre, },
            BgArrowState = Bg_Arrow_State.Bg,
        });
        // Id 63, the elite unit button.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaiji,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right, },
        });
        // Id 64. Spawn-now counts from client id 64.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.left },
        });
        // Id 65, where the elite skip lands. The close button counts from client id 65.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial,
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircJian = GuiGuide.directionJianTou.downLeft },
        });
        #endregion
        #region 结束对话
        // Id 66, first of the closing talk pair. It has background click but no award, so a sync
        // shows it through showStepTemp after the group rewind.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk1,
            beEntry = true,
            ableBgClick = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(10000024),
            BgArrowState = Bg_Arrow_State.Constant_Bg,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.centre },
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk1);
            }
        });
        // Id 67, the last entry. A finish reply of 67 raises clientStepId to 68, which equals
        // Count and ends the guide.
        guideStepList.Add(new GuideStepDesc()
        {
            step = BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk3,
            ableBgClick = true,
            talk = LocalConfigManager.Instance.GetGuideWordById(20000012),
            descFor3D = new GuideStepDesc.ParamFor3D() { ableShowInNGUI = true },
            BgArrowState = Bg_Arrow_State.BgAndArrow,
            descForShowjiantou = new GuideStepDesc.ParamForShowjianTou() { dircNPC = GuiGuide.directionNPC.right },
            OnClickCallBack = (GameObject go) =>
            {
                triggerThisStep(BaseGuide.guideStep.GUIMain_GuideEndTalk_ClickTalk3);
                // The last talk step also recentres the camera on the base.
                BaseCameraControl.Instance.StartMoveCenter(Vector3.zero);
            }
        });
        #endregion

        #region 插入事件 
        // A camera tap that hits no UI or building re-syncs with the server. This restores the
        // pointer after the player wanders off.
        ObserverManager.Instance.Register(ObserverManager.EType.CameraNotHitUIOrBuilding, requestCurrentStep);
        // Battle power changes reach doForGUIBattle_GuideBattle_ClickSkillSanBing with the event's
        // data array.
        ObserverManager.Instance.Register(ObserverManager.EType.BattleActionPowerChange, doForGUIBattle_GuideBattle_ClickSkillSanBing);
        #endregion
        #endregion
    }

    public void handleForBuildingStateChange()
    {
        // Once set, this flag stays true. The stone-factory entry step is re-shown here only when
        // it is the current step.
        ableShowStoneFactory = true;
        // Only the current step is shown again. At any other id this call just sets the flag.
        if (clientStepId == (int)BaseGuide.guideStep.GUIMain_GuideBuildStone_clickStone3D)
        {
            showThisStep(guideStepList[clientStepId]);
        }
    }
    private bool ableShowStoneFactory;
    /// <summary>
    /// Takes any object and acts only for GUIMain. It rebinds the world highlight of each building
    /// step to the building object found now.
    /// </summary>
    public void guiWindowShowHandler(object data)
    {
        if (data is GUIMain)
        {
            #region 检查是否需要改变指引的建筑物引用 GUIMain_GuideBuildeCamp_ClickCamp3D
            // If a building of this type is not found, temp.gameObject throws. This handler
            // therefore expects every listed building type to exist when GUIMain shows.
            BuildingControl temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.SoldierCamp);
            // The camp object serves ids 1, 3 and 6.
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildeCamp_ClickCamp3D, temp.gameObject);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D, temp.gameObject);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D, temp.gameObject);
            // temp is reused for each building type in turn. The tactics center serves ids 12 and
            // 14.
            temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.TacticsCenter);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildTacticalCenter_ClickTactical3D, temp.gameObject);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D, temp.gameObject);

            // The headquarters serves ids 27 and 29.
            temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.Headquarters);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideUpgradeCommand_clickCommand3D, temp.gameObject);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D, temp.gameObject);

            temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.StoneFactory);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildStone_clickStone3D, temp.gameObject);

            // The car factory serves ids 37 and 43.
            temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.CarFactory);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideBuildCarFactory_clickCarFactory3D, temp.gameObject);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D, temp.gameObject);

            temp = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.EliteFactory);
            setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D, temp.gameObject);

            #endregion
        }
    }
    #region public fn
    /// <summary>
    /// Goes through Instance rather than this, so it acts on the manager that Awake registered.
    /// </summary>
    public void firstRequestStep()
    {
        // Runs at most once per manager, and never while in the login state. The login state
        // returns before IsFirst is cleared, so a later call can still start it.
        if (IsFirst)
        {
            if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Login)
            {
                return;
            }
            TalkingDataUtil.Instance.CountPlayerEventById("GameStartGuide");
            IsFirst = false;
            Instance.requestCurrentStep(null);
        }
    }
    /// <summary>
    /// data is ignored. The parameter lets this method be registered for CameraNotHitUIOrBuilding.
    /// </summary>
    public void requestCurrentStep(object data)
    {
        // No sync is made during login. The arrow is hidden before the request, so a stale pointer
        // is not left while waiting.
        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Login)
        {
            return;
        }
        hideJianTou();
        // The status request is asynchronous. All state changes happen in the reply callback, so
        // clientStepId and serverStepId keep their old values until the reply arrives.
        NetSender.Instance.Guide_Status_Req(p =>
        {
            // currentPointId is the last step the server has recorded as finished. The next step
            // to show is one past it.
            rennotia.Guide_Status_Res serverCondition = (p as Packet).data as rennotia.Guide_Status_Res;
            // Replies with any other errorCode are ignored: the ids, the display and ableGuide
            // stay as they were.
            if (serverCondition.errorCode == 10000)
            {
                //某个情况下 因为网络动作过快，收到的协议覆盖生效，会导致向前一个状态发送消息
                if ((serverCondition.currentPointId + 1) < serverStepId)
                {
                    // Example: with serverStepId 12, a late reply with currentPointId 10 gives 11
                    // < 12 and is dropped. A reply of 11 gives 12 and is applied.
                    return;
                }
                serverStepId = serverCondition.currentPointId;
                // Example: currentPointId 15 sets both ids to 15 here, and to 16 below, the
                // tactics speed-up award entry.
                clientStepId = serverStepId;
                //if指引全部都做完后，指引开关就为false
                if (serverStepId >= guideStepList.Count - 1)
                {
                    // Example: with 68 entries, currentPointId 67 reaches Count - 1 and closes the
                    // guide without showing anything.
                    ableGuide = false;
                    ObserverManager.Instance.Notify(ObserverManager.EType.HaveFInishPlayerGuide);
                    return;
                }
                // Both ids now point at the step to play, one past the server's finished point.
                // Client equal to server is the state in which triggerThisStep sends a finish
                // request.
                clientStepId++;
                serverStepId++;

                //第一空步骤， 检测若干不服从流程的情况，流程强制完成，比如有的建筑没有加速让资源超过一定值
                if (estimateIfSpeedUp()) return;
                //第二空步骤 ，检测流程是否能派发
                if (estimateIfFinish()) return;
                //第三空步骤，给listForDone赋值，和排序异常情况
                stepSortHandler(clientStepId);
                //第四空步骤，显示界面
                GUILoading tempLoaad = GUIManager.Instance.GetWindow<GUILoading>();
                // Display is held back while the loading window is up. In that case nothing is
                // shown until a later request.
                if (tempLoaad == null || tempLoaad.isShow == false)
                {
                    // Example: currentPointId 20 makes both ids 21. The group rewind sets
                    // clientStepId to 17 while serverStepId stays 21, so id 17 is shown, each
                    // click on 17 to 20 advances locally, and the finish request is sent only from
                    // 21.
                    showStepTemp((BaseGuide.guideStep)clientStepId);
                }
            }
        });
    }

    public void hideJianTou()
    {
        GuiGuide.Instance.hideJianTou();
    }

    #endregion
    private List<GuideStepDesc> checkListForDone()
    {
        // Uses the current clientStepId, so callers must set it before calling.
        BaseGuide.guideStep step = (BaseGuide.guideStep)clientStepId;

        // Groups steps by the second '_' segment of the enum name: for
        // GUIMain_GuideSpeedCamp_ClickSpeed the key is "GuideSpeedCamp". Every step name needs at
        // least one '_', or Split('_')[1] throws. The result keeps list order, so element 0 is the
        // earliest step of that group.
        IEnumerable<GuideStepDesc> temp = from item in guideStepList
                                          select new { item = item, str = step.ToString().Split('_')[1] } into a
                                          select new { a, str2 = a.item.step.ToString().Split('_')[1] } into a
                                          where a.str2.Equals(a.a.str)
                                          select a.a.item;
        // ToList holds the same entry objects as guideStepList. Writes through listForDone, such
        // as the anchors for ids 23 and 56, therefore change the main list's entries too.
        return temp.ToList();
    }

    /// <summary>
    /// Rewinds clientStepId to the first step of the current group. A player who left partway
    /// through a group restarts at its entry step, such as clicking the building again.
    /// </summary>
    private void stepSortHandler(int stepId)
    {
        listForDone = checkListForDone();//检测完数据，进行排序
        // GUIMain_GuideDevelop_ClickDevelop3D and GUIMain_GuideDevelop_ClickSpecial3D share the
        // key "GuideDevelop", so they fall into one group. From step 62 on, the rewind stops at 62
        // and does not go back to the start of that shared group.
        int index = listForDone.FindIndex(u => u.step == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D);
        // Example: stepId 63 finds ClickSpecial3D in the develop group and sets 62. stepId 60
        // takes the else branch and rewinds to 58.
        if (index != -1 && stepId >= 62)
        {
            clientStepId = 62;
        }
        else
        {
            // If listForDone is empty this throws. That only happens if the current step's key
            // matches no entry.
            clientStepId = (int)listForDone[0].step;
        }
    }
    private void showThisStep(GuideStepDesc stepDesc)
    {
        // Reaches the overlay through GUIManager.GetWindow, while showStepTemp uses
        // GuiGuide.Instance; both hand the same entry to show.
        GUIManager.Instance.GetWindow<GuiGuide>().show(stepDesc);
    }

    public void showStepTemp(BaseGuide.guideStep step)
    {
        // No bounds check is made: the step value must be a valid index into guideStepList.
        GuideStepDesc currentstepDesc = guideStepList[(int)step];
        GuiGuide.Instance.show(currentstepDesc);
    }

    /// <summary>
    /// Only the step equal to clientStepId advances anything. Clicks for any other step are
    /// ignored, and so is any click before the first server sync, while the id is still -1.
    /// </summary>
    public void triggerThisStep(BaseGuide.guideStep step)
    {

        if (clientStepId == -1)
        {
            return;
        }

        //检测一个状态如果不能执行[自动完成]
        if (guideStepList[(int)step].CanExecuterThisStep != null && guideStepList[(int)step].CanExecuterThisStep())
        {
            // finishStepCompulsory ends by calling back into this method for the new current step.
            finishStepCompulsory((int)step);
            return;

        }
        if ((int)step == clientStepId)
        {

            // When client and server ids match, this step still has to be reported as finished to
            // the server. When the client is behind the server, steps the server already has are
            // only replayed locally.
            if (clientStepId == serverStepId)//clickstep 为服务器稍前一步
            {
                // lastClientId prevents a second finish request for the same step from repeated
                // clicks while the first reply is still pending.
                if (clientStepId == lastClientId)//已经发送过
                {
                    return;
                }
                // Set before the request goes out, so a click that arrives before the reply hits
                // the check above.
                lastClientId = clientStepId;

                // GUIRadar is shown while waiting and is hidden on either reply branch.
                GUIRadar.Instance.Show(null);
                // Step 1 records a mission begin before the first completion, because no earlier
                // step recorded that begin.
                if (clientStepId == 1)
                {
                    //talking data 需要在请求任务序列前，做记录，方便重建
                    string temp = "guide_" + clientStepId + "_";
                    TalkingDataUtil.Instance.missionControl(0, temp, 1, string.Empty);
                }
                string missId = "guide_" + clientStepId + "_";
                // Writes the code 2 entry for the step being finished. The reply later writes the
                // code 1 entry for the next step.
                TalkingDataUtil.Instance.missionControl(0, missId, 2, string.Empty);
                // serverStepId equals clientStepId here, so the request names the clicked step.
                NetSender.Instance.Guide_Finsh_Req(serverStepId, p =>
                {
                    rennotia.Guide_Finish_Res c = (p as Packet).data as rennotia.Guide_Finish_Res;
                    if (c.errorCode == 10000)
                    {
                        GUIRadar.Instance.Hide();
                        //重连后c.finishStep小于当前状态，不理会
                        if (c.finishStep < clientStepId)
                        {
                            // Nothing is shown or changed for such a reply, and lastClientId keeps
                            // the clicked step's id.
                            return;
                        }

                        //c.finishStep > clientStepId ;初始化连对话时候，会点击多次，服务器会返回多次，当前返回的
                        //数值会大于客户端,断句较长字符串会有多次返回
                        //c.finishStep == clientStepId; guiloading 响应切换会偶现
                        if (c.finishStep > clientStepId)
                        {
                            int temp = c.finishStep;
                            clientStepId = temp;
                            serverStepId = temp;

                            clientStepId++;
                            serverStepId++;

                        }
                        else
                        {
                            int temp = c.finishStep;
                            clientStepId = temp;
                            serverStepId = temp;
                            // Both branches end with both ids at finishStep + 1. Example: a reply
                            // of 5 after finishing 5 sets both to 6; a reply of 7 sets both to 8.
                            serverStepId++;
                            clientStepId++;
                        }
                        // listForDone is rebuilt if it is unset, or if it no longer holds the new
                        // step. This happens when the new step belongs to the next group.
                        if (listForDone == null || listForDone.FindIndex(u => (int)u.step == clientStepId) == -1)//当登出时执行
                        {
                            // Example: if listForDone holds the speed-camp group (ids 3 to 5) and
                            // the new id is 6, 6 is absent and the soldier group is loaded.
                            listForDone = checkListForDone();
                        }


                        // Reaching Count means the final step was just finished. There is no entry
                        // to show, so the guide closes.
                        if (clientStepId >= guideStepList.Count)//最后一步
                        {
                            GuiGuide.Instance.Hide();
                            ableGuide = false;
                            ObserverManager.Instance.Notify(ObserverManager.EType.HaveFInishPlayerGuide);

                            return;
                        }

                        if (guideStepList[clientStepId].ableBgClick)
                        {
                            // The next entry is shown directly, without the group rewind or the
                            // estimate checks that requestCurrentStep applies.
                            showThisStep(guideStepList[clientStepId]);
                            missId = "guide_" + clientStepId + "_";
                            // Writes the code 1 entry for the step just shown.
                            TalkingDataUtil.Instance.missionControl(0, missId, 1, string.Empty);
                        }
                        else
                        {
                            showThisStep(guideStepList[clientStepId]);
                            missId = "guide_" + clientStepId + "_";
                            TalkingDataUtil.Instance.missionControl(0, missId, 1, string.Empty);
                        }
                    }
                    else
                    {
                        Debug.Log("guidemanage rceive error ,client is " + clientStepId);
                        GUIRadar.Instance.Hide();
                        // Clearing lastClientId lets the next click on the same step send its
                        // finish request again.
                        lastClientId = -1;
                    }

                });
            }
            else if (clientStepId < serverStepId)
            {
                // The client catches up by one step toward the server without a request. Example:
                // client 5 and server 7 shows step 6.
                clientStepId++;
                showThisStep(guideStepList[clientStepId]);
            }
            else
            {
                Debug.Log("gggggggggggggggggg clientId > serverId");
            }
        }
    }

    #region 改变某项引导的指向位置
    /// <summary>
    /// These overloads update every entry with this step. Step values are unique in the list, so in
    /// practice they update a single entry.
    /// </summary>
    public void setDicForGuideStepAndTrans(BaseGuide.guideStep step, Vector3 trans)
    {
        // FindAll then ForEach writes into the shared entry objects. If no entry matches, nothing
        // changes.
        List<GuideStepDesc> temp = guideStepList.FindAll(item => item.step == step);
        temp.ForEach(item => item.descForShowjiantou.posForJianTou = trans);
    }

    /// <summary>
    /// Points a step's world highlight at a building object. Called again each time the main window
    /// shows, so the reference follows the current building instance.
    /// </summary>
    public void setDicForGuideStepAndTrans(BaseGuide.guideStep step, GameObject obj)
    {
        List<GuideStepDesc> temp = guideStepList.FindAll(item => item.step == step);
        temp.ForEach(item => item.descFor3D.obj3D = obj);
    }
    #endregion

    public void dispose()
    {
    }
    #region estimate handler
    //leave space--1
    public bool estimateIfSpeedUp(BaseGuide.guideStep thisStep = BaseGuide.guideStep.Client_Nothing)
    {
        //step检查跳步编号，如果该跳步完整则跳过step描述信息
        if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            // With a specific thisStep, only that step's block runs, and it returns false at the
            // block's end if it forces nothing. With the default Client_Nothing, every block runs
            // in order, and the first forced finish returns true, which stops requestCurrentStep.
            if (BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.SoldierCamp) != null)
            {
                BuildingControl bc = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.SoldierCamp);
                if (bc.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
                {
                    // The camp is already built, so the speed-up steps 3 to 4 cannot be carried
                    // out and are closed by force.
                    if (serverStepId >= 3 && serverStepId <= 4)
                    {
                        // requestCurrentStep returns right after this, so the display comes from
                        // the finish replies. With server id 3, the reply for 4 moves both ids to
                        // 5, the award entry.
                        finishStepCompulsory(4);
                        return true;
                    }
                }
            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedCamp_ClickCamp3D) return false;
        }
        if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            if (BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.TacticsCenter) != null)
            {
                BuildingControl bc = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.TacticsCenter);
                if (bc.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
                {
                    // Same rule as the camp, for the tactics center's speed-up steps 14 to 15.
                    if (serverStepId >= 14 && serverStepId <= 15)
                    {
                        finishStepCompulsory(15);
                        return true;
                    }
                }
            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedTacticalCenter_ClickTactical3D) return false;
        }


        if (thisStep == BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            // Unlike the two blocks above, this block looks the building up once and checks the
            // result for null.
            BuildingControl bc = BuildingData.Instance.GetBuildingByBuildingIdWithCamp(BuildingData.EBuildingFunctionType.Headquarters);
            if (bc != null)
            {
                // A headquarters above level 1 means the upgrade speed-up steps 29 to 30 are
                // already done.
                if (bc.buildingData.buildingLevel > 1)
                {
                    if (serverStepId >= 29 && serverStepId <= 30)
                    {
                        finishStepCompulsory(30);
                        return true;
                    }
                }

            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideUpgradeSpeedCommand_clickCommand3D) return false;
        }

        if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            // Enough units of any one of these types already exist, so the training stage, up to
            // step 10, is skipped.
            if (serverStepId > 6 && serverStepId < 11)
            {
                // One of the three unit ids with a count of 8 or more is enough; the other two
                // need not exist.
                if (ArmyData.Instance.GetCountBattleUnit(110110002) >= 8 ||
                    ArmyData.Instance.GetCountBattleUnit(110210001) >= 8 ||
                    ArmyData.Instance.GetCountBattleUnit(110310001) >= 8)
                {
                    finishStepCompulsory(10);
                    return true;
                }
            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickCamp3D) return false;
        }

        if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            // The same skip applies to the vehicle factory stage, up to step 47, once 4 units of
            // any listed type exist.
            if (serverStepId >= 43 && serverStepId < 48)
            {
                // Same rule as the soldier block, with a threshold of 4.
                if (ArmyData.Instance.GetCountBattleUnit(110110007) >= 4 ||
                    ArmyData.Instance.GetCountBattleUnit(110210006) >= 4 ||
                    ArmyData.Instance.GetCountBattleUnit(110310005) >= 4)
                {
                    finishStepCompulsory(47);
                    return true;
                }
            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D) return false;
        }




        if (thisStep == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            // Ids 59 to 61 close once that unit id is unlocked. Otherwise a call for the develop
            // step returns false here.
            if (serverStepId >= 59 && serverStepId <= 61 && ArmyData.Instance.IsUnlockedBattleUnit(110400012))
            {
                finishStepCompulsory(61);
                return true;
            }
            else if (thisStep == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickDevelop3D) return false;
        }


        if (thisStep == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D || thisStep == BaseGuide.guideStep.Client_Nothing)
        {
            if (serverStepId >= 62 && serverStepId <= 65)
            {
                // Two or more of that unit close ids 62 to 65.
                if (ArmyData.Instance.GetCountBattleUnit(110400012) >= 2)
                {
                    finishStepCompulsory(65);
                    return true;
                }
            }
            if (thisStep == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickSpecial3D) return false;
        }
        #region 给10黄金买资源的估算，关乎清空
        // This check uses clientStepId, unlike its neighbours. Holding more than 400 oil during
        // steps 39 to 40 skips the purchase, because buying more would not change the stock in the
        // way the guide expects.
        if (clientStepId >= 39 && clientStepId < 41)
        {
            // This block and the three below run for every thisStep value that did not return
            // earlier in its own block.
            if (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Oil) > 400)
            {
                finishStepCompulsory(41);
                return true;
            }
        }
        #endregion
        // Steps 25 to 26 and 54 to 57 belong to battle screens. Finding the game in the base state
        // means the battle is over, so those stages are closed.
        if (
            serverStepId >= 25 && serverStepId <= 26
            && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base
        )
        {
            // Example: server id 25 in the base state sends finish for 25 and triggers 26, which
            // sends finish for 26.
            finishStepCompulsory(26);
            return true;
        }
        if (serverStepId >= 54 && serverStepId <= 57 && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base)
        {
            finishStepCompulsory(57);
            return true;
        }
        //当前没有免费研究状态，并且开发是免费
        if (serverStepId >= 58 && serverStepId <= 61 && GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Base
            && PartsData.Instance.mParts_Free_Res != null && PartsData.Instance.mParts_Free_Res.isFirstFree == false)
        {
            // This check also needs mParts_Free_Res to be loaded. When isFirstFree is false, the
            // develop stage up to 61 is closed.
            finishStepCompulsory(61);
            return true;
        }
        return false;
    }
    //leave space--2
    private GuideStepDesc currentstepDesc;
    /// <summary>
    /// Award steps take over display here and wire the background click to advance. Returning true
    /// stops the normal group handling in requestCurrentStep.
    /// </summary>
    private bool estimateIfFinish()
    {
        // The field is written only here; showStepTemp uses a local variable of the same name.
        currentstepDesc = guideStepList[clientStepId];
        if (currentstepDesc.ableAward)
        {
            showThisStep(currentstepDesc);
            if (currentstepDesc.ableBgClick)
            {
                // The collider is switched on so that GuiGuide's bg receives the click.
                GuiGuide.Instance.bg.collider.enabled = true;
                GuiGuide.Instance.bg.onClick = (GameObject go) =>
                {
                    // The lambda reads clientStepId when clicked, not when wired, so it triggers
                    // whichever step is current at that moment.
                    triggerThisStep((BaseGuide.guideStep)clientStepId);
                };
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Decides whether tapping a building counts toward the guide. It returns false outside the id
    /// range of the stage that targets that building type. On true, the guide overlay fades out so
    /// the building menu can show.
    /// </summary>
    public bool estimateIfOpenBuilding(BuildingControl bc)
    {
        // Rejects any tap before the first sync, while the id is still -1, and also at 0.
        if (serverStepId <= 0) return false;
        if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.SoldierCamp)
        {
            if (serverStepId < 1 || serverStepId > 11)
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.TacticsCenter)
        {
            if (serverStepId < 12)
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.Headquarters)
        {
            // The headquarters counts for server ids 27 to 31.
            if (serverStepId < 27 || serverStepId >= 32)
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.StoneFactory)
        {
            // This check mixes the two counters: the server id must be at least 35 and the client
            // id below 37.
            if (serverStepId < 35 || clientStepId >= 37)
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.CarFactory)
        {
            // The car factory is used in two stages, 37 to 38 and 43 to 48, so both ranges are
            // allowed.
            if (serverStepId >= 37 && serverStepId <= 38 || serverStepId >= 43 && serverStepId <= 48)
            {

            }
            else
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.EliteFactory)
        {
            // Elite factories with these building ids never count toward the guide, whatever the
            // step.
            if (bc.buildingData.buildingID == 120336002 || bc.buildingData.buildingID == 120136002 || bc.buildingData.buildingID == 120236002) return false;
            // Other elite factories count for server ids 62 to 65.
            if (serverStepId < 62 || serverStepId > 65)
            {
                return false;
            }
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.GoldFactory)
        {
            return false;
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.UnitCenter)
        {
            return false;
        }
        else if (bc.buildingData.buildingFunctionType == BuildingData.EBuildingFunctionType.BaseSquare)
        {
            return false;
        }
        // Reached by any building type not listed above, and by a listed type inside its range.
        GuiGuide.Instance.hideByAlpha();
        return true;
    }


    //leave space--3
    public bool estimateIfGoByStep(BaseGuide.guideStep step)
    {
        // Steps not listed here fall through to true. Each listed step returns false only in its
        // own range of clientStepId.
        if (step == BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight)
        {
            // ClickSkillLight is refused only for client ids 18 to 21. It is accepted at 22 and at
            // ids outside that range.
            if (clientStepId < 22 && clientStepId > 17)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle)
        {
            // The ready-battle button is open only in steps 17 to 26 and 49 to 57, the two battle
            // stages.
            if (clientStepId < 17 || clientStepId >= 27 && clientStepId <= 48 || clientStepId > 57)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideBuyWorker_ClickDiamondPanel)
        {
            if (clientStepId < 32)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideBuyOil_ClickStore)
        {
            if (clientStepId > 35 && clientStepId <= 38 || clientStepId > 42)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideBuyOil_DragOil)
        {
            if (clientStepId < 40)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierPanel)
        {
            if (clientStepId < 7)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow)
        {
            if (clientStepId < 9)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose)
        {
            if (clientStepId < 10)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarPanel)
        {
            if (clientStepId < 44)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow)
        {
            if (clientStepId < 46)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow)
        {
            if (clientStepId < 64)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose)
        {
            if (clientStepId < 47)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideDevelop_CloseSpecial)
        {
            if (clientStepId < 65)
            {
                return false;
            }
        }

        else if (step == BaseGuide.guideStep.GUIBattle_GuideBattle_ClickStartFight)
        {
            if (clientStepId < 21)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickAutoBtn)
        {
            if (clientStepId < 52)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickChangeDesignBtn)
        {
            if (clientStepId < 52 || clientStepId > 53)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickStartFightBtn)
        {
            if (clientStepId < 54 && clientStepId >= 49)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickEndBattleBtn)
        {
            if (clientStepId < 57)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIBattle_GuideBattle_ClickEndBattleBtn)
        {
            if (clientStepId < 25)
            {
                return false;
            }
        }

        else if (step == BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D)
        {
            if (clientStepId > 50)
            {
                return false;
            }
        }
        else if (step == BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D)
        {
            // The first battle's level click is refused for client ids 19 to 47.
            if (clientStepId > 18 && clientStepId < 48)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Both ends are inclusive and compared as step ids.
    /// </summary>
    public bool estimateInRange(BaseGuide.guideStep start, BaseGuide.guideStep end)
    {
        // Example: start 17 and end 26 give true for client ids 17 through 26.
        if (clientStepId >= (int)start && clientStepId <= (int)end)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 永久返回false
    /// </summary>
    /// <returns></returns>
    public bool estimateMustReturnFalse()
    {
        return false;
    }

    //如果是指挥中心则返回真
    public bool estimateIfNotCommanderBuilding(BuildingControl bc)
    {
        if (bc.buildingData.buildingFunctionType != BuildingData.EBuildingFunctionType.Headquarters)
        {
            return false;
        }
        return true;
    }

    public bool estimateIfServerStepIdMoreThanThisStep(BaseGuide.guideStep step)
    {
        // The comparison is strict: a serverStepId equal to the step returns false.
        if (serverStepId > (int)step)
        {
            return true;
        }
        return false;
    }
    public bool estimateIfServerStepIdLessThanThisStep(BaseGuide.guideStep step)
    {
        if (serverStepId < (int)step)
        {
            return true;
        }
        return false;
    }
    public bool estimateIfThisStepEqualClientStepId(BaseGuide.guideStep step)
    {
        if (clientStepId == (int)step)
        {
            return true;
        }
        return false;
    }
    public bool estimateIfThisStepInListForDone(BaseGuide.guideStep step)
    {
        // listForDone is null before the first sync or finish reply, which counts as not in the
        // list.
        if (listForDone == null) return false;
        return !(listForDone.FindIndex(u => u.step == step) == -1);
    }
    #endregion

    /// <summary>
    /// Reports every step from serverStepId up to stepId - 1 as finished, and then starts stepId
    /// itself as the current step. Example: serverStepId 3 and stepId 4 sends finish for 3, moves
    /// both ids to 4, and triggers step 4. Because client now equals server, that trigger sends
    /// finish for 4 as well.
    /// </summary>
    public void finishStepCompulsory(int stepId)
    {
        //发现状态，故意清0，只能返回当前状态之后的请求
        if (stepId > serverStepId)
        {
            // i and serverStepId start equal and rise together, so the loop runs stepId -
            // serverStepId times. Example: server 7 and stepId 10 send finish for 7, 8 and 9 and
            // end with serverStepId 10.
            for (int i = serverStepId; i < stepId; i++)
            {
                // The id is read before the increment, so each request and its analytics entry
                // name the step being closed. The next step's begin is logged after the increment.
                string temp = "guide_" + serverStepId + "_";
                TalkingDataUtil.Instance.missionControl(0, temp, 2, string.Empty);
                // Replies are not awaited. The ids advance locally at once, whatever the server
                // answers.
                NetSender.Instance.Guide_Finsh_Req(serverStepId, p =>
                {
                    rennotia.Guide_Finish_Res c = (p as Packet).data as rennotia.Guide_Finish_Res;
                    if (c.errorCode == 10000)
                    {
                        Debug.Log("成功");
                    }
                });
                serverStepId++;

                temp = "guide_" + serverStepId + "_";
                TalkingDataUtil.Instance.missionControl(0, temp, 1, string.Empty);

            }
            clientStepId = serverStepId;
            // triggerThisStep then sees client equal to server and sends the finish request for
            // stepId itself.
            triggerThisStep((BaseGuide.guideStep)clientStepId);
        }
        else
        {
            // When stepId is at or behind the server, no requests are sent here. The trigger then
            // takes the replay branch, or the finish branch if the two ids are equal.
            clientStepId = stepId;
            // Example: server 12 and stepId 10 set the client id to 10. The trigger's replay
            // branch raises it to 11 and shows that entry.
            triggerThisStep((BaseGuide.guideStep)clientStepId);
        }
    }

    #region 战斗引导
    /// <summary>
    /// Reacts to battle power changes for the listed tactics only. Any such change hides the
    /// tap-hint object. The 6-suffixed ids also fade the overlay while the target-select step is
    /// current.
    /// </summary>
    private void doForGUIBattle_GuideBattle_ClickSkillSanBing(params object[] data)
    {
        #region
        // Returns unless the first argument is a DicTactics.
        if (data == null || data.Length == 0 || !(data[0] is DicTactics)) return;
        DicTactics thiz = data[0] as DicTactics;
        if (thiz.tacticsID != 140300001 && thiz.tacticsID != 140300006
            && thiz.tacticsID != 140200001 && thiz.tacticsID != 140200006
            && thiz.tacticsID != 140100001
            && thiz.tacticsID != 140100006
            )
        {
            return;
        }
        #endregion

        // Searched by name in the scene. Scaling it to zero hides it without destroying it, and
        // this happens even when ableGuide is false.
        GameObject helpForInputhelpgo = GameObject.Find("HelpDianJi");
        if (helpForInputhelpgo != null)
        {
            helpForInputhelpgo.transform.localScale = Vector3.zero;
        }
        if (ableGuide)
        {
            if (thiz.tacticsID == 140300006 || thiz.tacticsID == 140200006 || thiz.tacticsID == 140100006)
            {
                if (Instance.estimateIfThisStepEqualClientStepId(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget))
                {
                    GuiGuide.Instance.hideByAlpha();
                }
            }
        }
    }

    /// <summary>
    /// Returns the per-copy point used by the light-target and bombardment steps, with a default
    /// for any other copy.
    /// </summary>
    private Vector3 GetPosForLightTarget()
    {
        // Any copy id other than the two listed gets the last point.
        int id = CopyData.Instance.selectCopyData.copyID;
        if (id == 131101001)
        {
            return new Vector3(76.5f, 0, 22.1f);
        }
        else if (id == 131201001)
        {
            return new Vector3(75.9f, 0, 15.7f);
        }
        return new Vector3(68.4f, 0, 10.3f);
    }
    #endregion
}
