/*
 * Runs the scripted first battle. Resume clears battle data, builds the scene, managers and a
 * temporary tactics set, loads the second-round units and starts the opening sequence: a prompt
 * window, a camera fade-in and the first round with its guide talk. The end goes through
 * BeforeBattleFinished, a five-second wait and either a guide talk step or FirstBattleOver, which
 * restores the player's tactics and config costs and switches to the Base state. The tactics swap
 * made by EncryptTacticsData edits shared config objects and is undone by Release.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

using CodeStage.AntiCheat.ObscuredTypes;

public class FirstBattleStatus : BattleStatus{
    public FirstBattleStatus()
    {
    }

    /// <summary>
    /// Returns null whenever the current game state is not a FirstBattleStatus, so callers must
    /// check before use.
    /// </summary>
    public static FirstBattleStatus Instance { 
        get 
        {
            return GameStatusManager.Instance.currGameStatus as FirstBattleStatus;
        } 
    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        // Battle data is released first, then scene objects, fog and the battle managers are set
        // up before the tactics swap and unit loading.
        BattleData.Instance.Release();

        SetUnitParent();
        SetFog();

        AutoFormationControl.Instance.Initialize();   
        BattleCameraControl.Instance.Initialize();
        FOWManager.Instance.Initialize();
        BattleReinforcementsManager.Initialize();
        BattleTacticsManager.Instance.Initialize();

        SetRVOSimulator();

        EncryptTacticsData();

        AutoFormationControl.Instance.LoadFirstBattleSecondRoundAttackerUnit();
        AutoFormationControl.Instance.LoadFirstBattleSecondRoundDefenderUnit();

        // ok is reported as soon as units are loaded; the prompt and first round then run
        // asynchronously.
        ok();


        BeforeBattleStart();
        //播放音效
        SoundManager.Instance.PlayBattleMusic();
    }

   

    //主要还是用来触发以下指引的
    public override void BeforeBattleStart()
    {
        FormationIndicatorHelper.HideFormationInditor();
        
        if(GuideManager2.instance.ableGuide)
        {
            TalkingDataUtil.Instance.CountPlayerEventById("GameStartGuide");
            GuideManager2.instance.StartFirstFight();
        }

        // Everything in this callback waits until the prompt window calls back.
        LoadFirstPrompt(() => 
        {                
            BattleCameraControl.Instance.StartPinchFadeIn();
            //引导线使用坐标而无法使用位置绑定 所以需要在镜头移动后绑定
            LoadFirstRound();            
        });
    }

    /// <summary>
    /// 手动触发 战斗结束
    /// </summary>
    public override void BeforeBattleFinished(BattleData.EBattleResult result)
    {
        // The result is not used here; the flags are set and the finish check is unregistered so
        // it stops watching for the end.
        BattleData.Instance.isBattleOn = false;
        BattleData.Instance.isBattleFinish = true;        
        UnRegisterWhetherBattleFinish();
        GUIManager.Instance.HideAllWindows();

        CoroutineManager.Instance.StartCoroutine(StartBattleFinished());             
    }
    IEnumerator StartBattleFinished()
    {
        // The five-second wait keeps the finished battle on screen before the guide talk or the
        // switch back to Base.
        yield return new WaitForSeconds(5f);

        //老版指引推进
        if(GuideManager2.instance.ableGuide){
            GuideManager2.instance.guideStepListFor_FirstBattle.ForceTriggerThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_TALK5);
        }else{    
            FirstBattleOver();
        }

    }

    /// <summary>
    /// Skips the wait only once the battle has finished; stopping every coroutine on
    /// CoroutineManager also cancels StartBattleFinished, so it does not run FirstBattleOver a
    /// second time.
    /// </summary>
    public void SetFinishedBattleImmediatly()
    {
        if (!BattleData.Instance.isBattleFinish)
        {           
            return;
        }
        CoroutineManager.Instance.StopAllCoroutines();
        FirstBattleOver();
    }

    #region private

    //第一战 出场前弹出的提示板
    private void LoadFirstPrompt(System.Action callback)
    {
        // The prompt text comes from the first battle config's copyPrompt word id.
        int wordId = BattleData.Instance.dicFirstBattle.copyPrompt;
        string word = LocalConfigManager.Instance.GetWordByID(wordId);
        GUIBattleTips.TipsData data = new GUIBattleTips.TipsData()
        {
            word = word,
            callback = callback
        };

        GUIManager.Instance.ShowWindowAsync<GUIBattleTips>(data);
    }

    //加载第一次攻防数据 只出场兵种
    private void LoadFirstRound(){
        BattleData.Instance.battleTeachType = BattleData.EBattleTeachType.DoTeach;
        // The time limit comes from the first battle config, stored as an ObscuredInt.
        BattleData.Instance.battleLimitTime = (ObscuredInt)BattleData.Instance.dicFirstBattle.limitTime;
        RegisterWhetherBattleFinish();
        BattleData.Instance.isBattleBefore = false;
        BattleData.Instance.isBattleOn = true;
        BattleData.Instance.isBattleFormation = false;
        

        GUIManager.Instance.ShowWindowAsync<GUIBattle>(null, data =>
        {
            if(GuideManager2.instance.ableGuide){
                // The guide step counter is reset only when guides are on, but IsEnd is cleared
                // and TALK1 is tried either way.
                GuideManager2.instance.guideStepListFor_FirstBattle.clientStepId = 0;
            }
            //还原无限触发
            GuideManager2.instance.guideStepListFor_FirstBattle.IsEnd = false;
            //第一战指引
            GuideManager2.instance.guideStepListFor_FirstBattle.TryToShowThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_TALK1);
            
        });
    }

    #endregion


    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }

    /// <summary>
    /// The player's own tactics, held aside while the first battle uses its own set; put back by
    /// Release.
    /// </summary>
    private List<TacticsData.SingleTacticsData> cachedTacticsData = new List<TacticsData.SingleTacticsData>();
    /// <summary>
    /// One closure per edited config item, each writing back that item's two cost fields.
    /// </summary>
    private List<System.Action> tacticsCostRestores = new List<System.Action>();
    public void EncryptTacticsData()
    {
        // The player's tactics are moved aside and the list is rebuilt from config: an item is
        // kept only if its type is not one of the three excluded ones, its camp matches the
        // player's and its level is exactly 10.
        cachedTacticsData.AddRange(TacticsData.Instance.listPlayerAllTactics);
        TacticsData.Instance.listPlayerAllTactics.Clear();

        rennotia.DicTactics[] array = LocalConfigManager.Instance.getDicTactics();
        foreach (rennotia.DicTactics item in array)
        {
            var type = TacticsData.Instance.ConvertTacticsID2Type (item.tacticsID);
            if (type == TacticsData.ETacticsType.ArtilleryCovered ||
                type == TacticsData.ETacticsType.AttackAircraft ||
                type == TacticsData.ETacticsType.ReconnaissanceSpacecraft)
            {
                continue;
            }

            if (item.campID != (int)PlayerData.Instance.playerRoleBase.campId)
            {
                continue;
            }

            if (item.tacticsLevel != 10)
            {
                continue;
            }

            // These values are written onto the shared config objects, so the original costs are
            // restored in Release.
            var configItem = item;
            var oldCastCostPower = item.castCostPower;
            var oldRecastPlusValue = item.recastCostPowerPlusValue;
            tacticsCostRestores.Add(() =>
            {
                configItem.castCostPower = oldCastCostPower;
                configItem.recastCostPowerPlusValue = oldRecastPlusValue;
            });
            // Each kept tactic is castable for 1 power with no extra recast cost; an item costing
            // 5 is set to 1, and its closure later writes back 5.
            item.castCostPower = 1;
            item.recastCostPowerPlusValue = 0;

            TacticsData.SingleTacticsData minData = new TacticsData.SingleTacticsData();
            minData.dic = item;
            TacticsData.Instance.listPlayerAllTactics.Add(minData);
        }
    }

    public void FirstBattleOver()
    {   
        // Tactics and costs are restored before battle data is released and the state changes to
        // Base.
        Release(); 
        BattleData.Instance.Release();
        GUIManager.Instance.HideAllWindows();
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        

    }

    //第一战玩家无核炸机
    public void SetTriggerAircraftBomb()
    {
        // Pauses battle instructions and shows the aircraft bomb teaching step, only when guides
        // are on.
        if(GuideManager2.instance.ableGuide)
        {
            BattleInstructionManager.Instance.SetInstructionPause(true);
            GuideManager2.instance.guideStepListFor_FirstBattle.TryToShowThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_TEACHEHONGZHA);
        }
    }

    //第一战玩家出核弹
    public void SetTriggerNukerBomb()
    {
        if(GuideManager2.instance.ableGuide)
        {
            BattleInstructionManager.Instance.SetInstructionPause(true);
            // Pauses instructions like the aircraft step, but uses ForceTriggerThisStep instead of
            // TryToShowThisStep.
            GuideManager2.instance.guideStepListFor_FirstBattle.ForceTriggerThisStep(GuideStepForFirstBattle.StepEnum.FirstBattle_NukeBombTalk);
        }
    }

    public void TriggerNukeBombInstruc()
    {
        //核弹爆炸音效
        SoundManager.Instance.StartPlaySound("nuclear",true,0);
        // Centres the camera on a fixed formation cell at maximum pinch and drops the nuke there.
        var worldPosition = FormationCellManager.Instance.CellID2Position(47);
        BattleCameraControl.Instance.SetPositionDirectly(worldPosition);
        BattleCameraControl.Instance.SetMaxPinchDirectly();
        BattleTacticsManager.Instance.SetTacticsNukeBomb(worldPosition);
    }

    #region battle release

    /// <summary>
    /// 清掉所有战斗相关的数据
    /// </summary>
    private void Release()
    {
        // Puts the player's own tactics back in place of the first battle set.
        if (cachedTacticsData != null)
        {
            TacticsData.Instance.listPlayerAllTactics.Clear();
            TacticsData.Instance.listPlayerAllTactics.AddRange(cachedTacticsData);
        }
        // Closures run newest first, so if one config item was edited twice, its earliest saved
        // values are written last and win.
        for (int i = tacticsCostRestores.Count - 1; i >= 0; i--)
        {
            tacticsCostRestores[i]();
        }
        // Clearing the list keeps a later Release from writing the old costs again.
        tacticsCostRestores.Clear();
    }

    #endregion
}
