/// <summary>
/// Declares the ordered list of tutorial guide steps as a nested enum, grouped by the GM comments
/// into sequences such as building, speeding up, spawning, battle and store purchases. The class
/// itself holds no state and can only be constructed through a subclass.
/// </summary>
public abstract class BaseGuide
{
    /// <summary>
    /// No member sets an explicit value, so each step's number is its position counting from zero.
    /// Client_Start is 0, GUIMain_GuideBuildeCamp_ClickCamp3D is 1 and
    /// GUIMain_GuideBuildeCamp_ClickBuild is 2. Inserting, removing or reordering a member shifts
    /// the number of every later step, so a stored or transmitted step number would then name a
    /// different step.
    /// </summary>
    public enum guideStep
    {
        Client_Start,                                   

        GUIMain_GuideBuildeCamp_ClickCamp3D, //GM -----I
        GUIMain_GuideBuildeCamp_ClickBuild,

        GUIMain_GuideSpeedCamp_ClickCamp3D, //GM -----II
        GUIMain_GuideSpeedCamp_ClickSpeed,
        GUIMain_GuideSpeedCamp_finish,

        GUIMain_GuideSpawnSoldier_ClickCamp3D, //GM ----III
        GUIMain_GuideSpawnSoldier_ClickSoldierPanel,
        GUIMain_GuideSpawnSoldier_ClicksoldierBuBing,
        GUIMain_GuideSpawnSoldier_ClickSoldierSpawnNow,
        GUIMain_GuideSpawnSoldier_ClickSoldierSpawnClose,
        GUIMain_GuideSpawnSoldier_finish,

        GUIMain_GuideBuildTacticalCenter_ClickTactical3D,//GM ----IV
        GUIMain_GuideBuildTacticalCenter_ClickBuild,

        GUIMain_GuideSpeedTacticalCenter_ClickTactical3D,//GM ----V
        GUIMain_GuideSpeedTacticalCenter_ClickSpeed,
        GUIMain_GuideSpeedTacticalCenter_finish,

        GUIMain_GuideBattle_ClickReadyBattle,//GM -----VI
        GUIBattle_GuideBattle_ClickGuank3D,
        GUIBattle_GuideBattle_ClickEnterBattle,
        GUIBattle_GuideBattle_ClickDesignByHand,
        GUIBattle_GuideBattle_ClickStartFight,
        GUIBattle_GuideBattle_ClickSkillLight,
        GUIBattle_GuideBattle_ClickSkillLightTarget,
        GUIBattle_GuideBattle_CallAerialBombardment,
        GUIBattle_GuideBattle_ClickEndBattleBtn,
        GUIBattle_GuideBattle_finish,

        GUIMain_GuideUpgradeCommand_clickCommand3D,//GM -----VII
        GUIMain_GuideUpgradeCommand_clickUpgradeBtn,

        GUIMain_GuideUpgradeSpeedCommand_clickCommand3D,//GM -----VIII
        GUIMain_GuideUpgradeSpeedCommand_clickUpgradeSpeed,
        GUIMain_GuideUpgradeSpeedCommand_finish,

        GUIMain_GuideBuyWorker_ClickDiamondPanel,//GM ----IX 
        GUIMain_GuideBuyWorker_ClickBuyWorker,
        GUIMain_GuideBuyWorker_finish,

        GUIMain_GuideBuildStone_clickStone3D,//GM -----X
        GUIMain_GuideBuildStone_clickBuildStone,

        GUIMain_GuideBuildCarFactory_clickCarFactory3D,//GM -----XI
        GUIMain_GuideBuildCarFactory_clickBuildCarFactoryPanel,

        /// <summary>
        /// These four steps sit between groups XI and XIII with no GM marker, and two of them use
        /// the prefix GuiMain rather than GUIMain. Any code referring to them by name has to use
        /// them exactly as written.
        /// </summary>
        GUIMain_GuideBuyOil_ClickStore,
        GUIMain_GuideBuyOil_DragOil,
        GuiMain_GuideBuyOil_BuyOilMax,
        GuiMain_GuideBuyOil_finish,

        GUIMain_GuideSpeedCarFactory_clickCarFactory3D,//GM -----XIII
        GUIMain_GuideSpeedCarFactory_ClickCarPanel,
        GUIMain_GuideSpeedCarFactory_ClickCarMoto,
        GUIMain_GuideSpeedCarFactory_ClickCarSpawnNow,
        GUIMain_GuideSpeedCarFactory_ClickCarSpawnClose,
        GUIMain_GuideSpeedCarFactory_finish,

        GUIMain_GuideAutoDesign_ClickReadyBattle,//GM ----XIIII
        GUIBattle_GuideAutoDesign_ClickGuank3D,
        GUIBattle_GuideAutoDesign_ClickEnterBattle,
        GUIMain_GuideAutoDesign_clickAutoBtn,
        GUIMain_GuideAutoDesign_clickChangeDesignBtn,
        GUIMain_GuideAutoDesign_clickStartFightBtn,
        GUIMain_GuideAutoDesign_ParatrooperSkill,
        GUIMain_GuideAutoDesign_ParatrooperTarget,
        GUIMain_GuideAutoDesign_ClickEndBattleBtn,

        GUIMain_GuideDevelop_ClickDevelop3D,//GM ----XV
        GUIMain_GuideDevelop_ClickBtnDevelopFreeOnce,
        GUIMain_GuideDevelop_ClickBtnEndDevelopFree,
        GUIMain_GuideDevelop_CloseDevelop,
        GUIMain_GuideDevelop_ClickSpecial3D,
        GUIMain_GuideDevelop_ClickJingYingPaiji,
        GUIMain_GuideDevelop_ClickJingYingPaijiSpawnNow,
        GUIMain_GuideDevelop_CloseSpecial,

        GUIMain_GuideEndTalk_ClickTalk1,
        GUIMain_GuideEndTalk_ClickTalk3,
        /// <summary>
        /// Client_Nothing is declared last, so its number is greater than that of every guide step
        /// above it.
        /// </summary>
        Client_Nothing,
    }

    /// <summary>
    /// Protected, so only derived classes can call it. Being abstract, the class cannot be created
    /// directly in any case.
    /// </summary>
    protected BaseGuide() { }
}
