/*
 * Defines a four-step PVP guide. Init builds each GuideStepForPVP with its talk text, arrow and
 * NPC directions, and the GuideStepAsset checks that gate it, adds the steps in order and then
 * calls base.Init(). The checks are private predicates: three read window visibility from
 * GUIManager and one compares the player's level with a configured unlock level. Each step's
 * first-show callback sends a pair of SendTalkingData calls tagged with TypeId and the step's
 * position. Progress lives in clientStepId, and IsTheEnd and CheckIsEnd compare it with the size
 * of _mListForDone to set IsEnd.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuideStepListForPVP : BaseGuideStepListContr<GuideNewBaseItem>
{
    private GuideStepForPVP _currentStep;
    private GameObject HelpDianJi;

    /// <summary>
    /// 记录在哪一步
    /// </summary>
    public int clientStepId = 0;

	/// <summary>
	/// Passed as the first argument of every SendTalkingData call in this list, so it tags the
	/// analytics events as coming from this guide.
	/// </summary>
	public int TypeId = 1000;

    public GuideStepListForPVP()
        : base()
    {

    }

    public void Init()
    {
        // The first step sets neither step nor NewStepId, so both keep their default values. It
        // needs only the main window shown and the level check, while later steps add a window
        // check of their own.
        GuideStepForPVP pStepBoss = new GuideStepForPVP()
        {
            TryCheckTargetGuiWinShow = true,
            BgArrowState = Bg_Arrow_State.Bg,
			talk = LocalConfigManager.Instance.GetGuideWordById(20000009),
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
            {
                dircJian = GuiGuide.directionJianTou.upRight,
                dircNPC = GuiGuide.directionNPC.right
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiMainForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsRoleDegreeAbove13ForStepAsset}
                                                      },

            OnCallBackAtFirst = delegate(GameObject go)
            {
				// The number passed is the step's 1-based position in Init (1 to 4). It is one
				// more than NewStepId for the steps that set it. Each step sends the same pair
				// with true and then false.
				SendTalkingData(TypeId, 1, true);
				SendTalkingData(TypeId, 1, false);
            }
            
        };
        this.Add<GuideStepForPVP>(pStepBoss);
        // From here on, each step names its StepEnum value and NewStepId. The extra
        // IsShowGuiChallenge check means this step can run only while the challenge window is
        // open.
        pStepBoss = new GuideStepForPVP()
        {
            step = GuideStepForPVP.StepEnum.GuidePVPRunTime_Talk1,
            NewStepId = 1,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
            {
                dircJian = GuiGuide.directionJianTou.right,
                dircNPC = GuiGuide.directionNPC.right
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiMainForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsRoleDegreeAbove13ForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiChallenge}
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
            {
				SendTalkingData(TypeId, 2, true);
				SendTalkingData(TypeId, 2, false);
            }
        };
        this.Add<GuideStepForPVP>(pStepBoss);
        pStepBoss = new GuideStepForPVP()
        {
            step = GuideStepForPVP.StepEnum.GuidePVPRunTime_Talk2,
            NewStepId = 2,
            BgArrowState = Bg_Arrow_State.Bg,
			talk = LocalConfigManager.Instance.GetGuideWordById(20000011),
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            descForShowjiantou = new BaseGuideStepDescForCustom.ParamForShowjianTou()
            {
                dircJian = GuiGuide.directionJianTou.leftUp
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiMainForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsRoleDegreeAbove13ForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiChallenge}
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
            {
				SendTalkingData(TypeId, 3, true);
				SendTalkingData(TypeId, 3, false);
            }
        };
        this.Add<GuideStepForPVP>(pStepBoss);
        // The last step swaps the challenge-window check for IsShowGuiRanking, so it runs only
        // while the ranking window is visible. It has no talk text and no arrow parameters.
        pStepBoss = new GuideStepForPVP()
        {
            step = GuideStepForPVP.StepEnum.GuidePVPRunTime_Talk3,
            NewStepId = 3,
            descFor3D = new BaseGuideStepDescForCustom.ParamFor3D()
            {
                ableShowInNGUI = true
            },
            listForCanShow = new List<GuideStepAsset>(){
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiMainForStepAsset},
                                                           new GuideStepAsset(){CanExecuterThisStep = this.IsRoleDegreeAbove13ForStepAsset},
                new GuideStepAsset(){CanExecuterThisStep = this.IsShowGuiRanking}
                                                      },
            OnCallBackAtFirst = delegate(GameObject go)
            {
				SendTalkingData(TypeId, 4, true);
				SendTalkingData(TypeId, 4, false);
            }
        };
        this.Add<GuideStepForPVP>(pStepBoss);
        // Runs only after all four Add calls, so base initialisation sees the full set of steps.
        base.Init();
    }

    public void TryEndThisGuideList()
    {
    }
    public void TryToShowThisStep(GuideStepForPVP.StepEnum pStep)
    {
      
    }

    /// <summary>
    /// 初始化是否头部任务完成
    /// </summary>
    public bool IsTheEnd()
    {
        // This is an exact equality, not a >= test. If _mListForDone holds the four steps added in
        // Init, the guide counts as finished only when clientStepId is exactly 4.
        if (_mListForDone.Count == clientStepId)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 如果这个数量不对了，需要每次检查是否对吧
    /// 检查自己是否已经被结束了
    /// </summary>
    public void CheckIsEnd()
    {
        // Overwrites the inherited IsEnd flag every time it is called, so the flag can go back to
        // false if clientStepId or the list size changes.
        this.IsEnd = IsTheEnd();
    }

    /// <summary>
    /// 是否显示了主界面！
    /// </summary>
    private bool IsShowGuiMainForStepAsset()
    {
        GUIMain view = GUIManager.Instance.GetWindow<GUIMain>();
        // A window that GUIManager has not created counts as not shown, so the step's check fails
        // rather than throwing.
        if (view == null) return false;

        return view.isShow;
    }


    /// <summary>
    /// 是否显示了GuiChallenge界面！
    /// </summary>
    private bool IsShowGuiChallenge()
    {
        GUIChallenge view = GUIManager.Instance.GetWindow<GUIChallenge>();
        if (view == null) return false;

        return view.isShow;
    }

    /// <summary>
    /// 是否显示了GuiRanking界面！
    /// </summary>
    private bool IsShowGuiRanking()
    {
        GUIRanking view = GUIManager.Instance.GetWindow<GUIRanking>();
        if (view == null) return false;

        return view.isShow;
    }
	/// <summary>
	/// 角色等级是否达到竞技场解锁等级，是否可以显示指引
	/// </summary>
	private bool IsRoleDegreeAbove13ForStepAsset()
    {
        rennotia.DicGuideType type = LocalConfigManager.Instance.GetDicGuideTypeByItemId(2);
        // The threshold comes from the guide-type config record fetched with item id 2, not from a
        // literal. The test is >=, so a player whose generalDegree equals unlockLevel (for example
        // 13 and 13) passes.
        if (PlayerData.Instance.playerRoleDegree.generalDegree >= type.unlockLevel)
        {
            return true;
        }
        return false;
    }
    public bool IsSetMeTaskTop()
    {
        // Always true; no state is consulted.
        return true;
    }
    
}
