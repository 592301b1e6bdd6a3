/*
 * Runs the battle screen. When it is shown, it sets up the retreat, force-attack, force-defend and
 * auto-battle controls according to the current battle type, and it lays out one button for each
 * usable tactic. While shown, it keeps the attack and defend toggles in step with the attacker
 * instruction through an observer callback. Arena battles lock the screen into auto mode with the
 * tactics buttons hidden. Show and Hide must come in pairs, because Hide unregisters what Show
 * registered. The guide transform properties search the buttons built by ShowTacticsItem, so they
 * only find real buttons after that method has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIBattle : GUIWindow
{
    public enum EStartType
    {
        Timer,
        Start
    }

    public UIEventListener btnReturn;

    public UIEventListener btnForceAttack;

    public UIEventListener btnForceDefend;

    public UILabel labelInfo;

    public UIToggle btnAutoBattle;

    public UITacticsItemControl tacticsItemPrefab;

    public BattleUI.UIBattleTimeControl battleTimeControl;

    public BattleUI.ActionPower allActionPower;

    public BattleUI.BattleUIBlackTechControl blackControl;

    /// <summary>
    /// Found by the child name "Reinforcements" in Awake and hidden there. After that, only
    /// ShowReinforcements and HideReinforcements change whether it is visible.
    /// </summary>
    private Transform reinforcementsTrans;

    /// <summary>
    /// Holds the clones of tacticsItemPrefab made by ShowTacticsItem. They are destroyed and
    /// rebuilt each time that method runs. ResetTacticsItem, Hide and the guide transform
    /// properties go through this list.
    /// </summary>
    private List<UITacticsItemControl> listUITacticsItemControl = new List<UITacticsItemControl>();

    /// <summary>
    /// Awake needs a child named "Reinforcements" to exist. It also overwrites any blackControl
    /// assigned beforehand with the first BattleUIBlackTechControl found among the children.
    /// </summary>
    public override void Awake()
    {
        this.allActionPower.Initialize();
        this.reinforcementsTrans = base.transform.FindChild("Reinforcements");
        this.reinforcementsTrans.gameObject.SetActive(false);
        this.blackControl = base.transform.GetComponentInChildren<BattleUI.BattleUIBlackTechControl>();
        base.Awake();
    }

    /// <summary>
    /// The info label is visible only in Arena battles and is hidden for every other battle type.
    /// </summary>
    private void SetLabelInfo()
    {
        if (BattleData.Instance.battleType == BattleData.EBattleType.Arena)
        {
            this.labelInfo.gameObject.SetActive(true);
            this.labelInfo.text = LocalConfigManager.Instance.GetScriptWordByID(80001221, "竞技场中不能取消托管");
        }
        else
        {
            this.labelInfo.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Destroys the clones from the previous call first, so calling Show again does not stack
    /// duplicate buttons.
    /// </summary>
    private void ShowTacticsItem()
    {
        foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
        {
            UnityEngine.Object.Destroy(uITacticsItemControl.gameObject);
        }
        this.listUITacticsItemControl.Clear();
        if (BattleData.Instance.battleType == BattleData.EBattleType.Arena)
        {
            this.tacticsItemPrefab.gameObject.SetActive(false);
        }
        else
        {
            // The prefab is switched on so its clones are created active. It is switched off again
            // after the loop, which leaves only the clones visible.
            this.tacticsItemPrefab.gameObject.SetActive(true);
            // num counts placed buttons and num2 is the spacing. The third placed button gets x =
            // 2 * 80 = 160. Because num only grows when a button is placed, skipped tactics leave
            // no gaps.
            int num = 0;
            float num2 = 80f;
            foreach (TacticsData.SingleTacticsData singleTacticsData in TacticsData.Instance.listPlayerAllTactics)
            {
                TacticsData.ETacticsType etacticsType = TacticsData.Instance.ConvertTacticsID2Type((int)singleTacticsData.dic.tacticsID);
                // LandMine tactics never get a button.
                if (etacticsType != TacticsData.ETacticsType.LandMine)
                {
                    // During the first guide system in a normal PVE copy, the buttons are
                    // filtered. Copy index 1 keeps only Flare, and copy index 2 keeps only
                    // Paratrooper and Flare.
                    if (GuideManager.Instance.ableGuide && BattleData.Instance.battleType == BattleData.EBattleType.PVE && CopyData.selectCopyType == CopyData.ECopyType.normalCopy)
                    {
                        if (CopyData.Instance.IsThisNormalCopyIndex1)
                        {
                            if (etacticsType != TacticsData.ETacticsType.Flare)
                            {
                                continue;
                            }
                        }
                        if (CopyData.Instance.IsThisNormalCopyIndex2)
                        {
                            switch (etacticsType)
                            {
                                case TacticsData.ETacticsType.Paratrooper:
                                case TacticsData.ETacticsType.Flare:
                                    break;
                                default:
                                    continue;
                            }
                        }
                    }

                    UITacticsItemControl uITacticsItemControl2 = UnityEngine.Object.Instantiate(this.tacticsItemPrefab) as UITacticsItemControl;
                    uITacticsItemControl2.Initialize(singleTacticsData, this);
                    // Each clone is given the prefab's parent so it sits in the same layout. Its
                    // scale is set back to one after the reparenting.
                    uITacticsItemControl2.transform.parent = this.tacticsItemPrefab.transform.parent;
                    uITacticsItemControl2.transform.localPosition = new Vector3((float)num++ * num2, 0f, 0f);
                    uITacticsItemControl2.transform.localScale = Vector3.one;
                    this.listUITacticsItemControl.Add(uITacticsItemControl2);
                }
            }
            this.tacticsItemPrefab.gameObject.SetActive(false);
            // If no Paratrooper or Flare button was built, the matching property returns a newly
            // created empty GameObject instead of null, so registration always receives an object.
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperSkill, this.GuideUITransParatrooper.gameObject);
                GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLight, this.GuideUITransFlare.gameObject);
                // A scene object looked up by name. When it exists, it becomes the target of two
                // guide steps. When it does not, those two steps get no target here.
                GameObject gameObject = GameObject.Find("HelpDianJi");
                if (gameObject != null)
                {
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget, gameObject.gameObject);
                    GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperTarget, gameObject.gameObject);
                }
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickStartFight);
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_clickStartFightBtn);
            }
            // The second guide system registers the Flare button under key 0 in two step lists and
            // asks each of them to show its flare step.
            if (GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.guideStepListFor4.setDicForGuideStepAndTrans(0, this.GuideUITransFlare.gameObject);
                GuideManager2.instance.guideStepListFor4.TryToShowThisStep(GuideStepFor4Flare.StepEnum.ShowFlare);
                GuideManager2.instance.guideStepListFor6.setDicForGuideStepAndTrans(0, this.GuideUITransFlare.gameObject);
                GuideManager2.instance.guideStepListFor6.TryToShowThisStep(GuideStepFor6Flare.StepEnum.ShowFlare);
            }
        }
    }

    /// <summary>
    /// Resets every tactic button and clears the tactic selection by setting the type to Invalid.
    /// This runs when auto battle is switched on.
    /// </summary>
    private void ResetTacticsItem()
    {
        foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
        {
            uITacticsItemControl.Reset();
        }
        BattleTacticsManager.Instance.type = TacticsData.ETacticsType.Invalid;
    }

    /// <summary>
    /// Retreat is offered only in battles that are not teaching battles and are not BloodDefend,
    /// CorpsBattle, BossBattle or FactionBattle. The onClick handlers are assigned with "=", so
    /// each call replaces the previous handler.
    /// </summary>
    private void RegisterEvent()
    {
        if (BattleData.Instance.battleTeachType == BattleData.EBattleTeachType.NoTeach && BattleData.Instance.battleType != BattleData.EBattleType.BloodDefend && BattleData.Instance.battleType != BattleData.EBattleType.CorpsBattle && BattleData.Instance.battleType != BattleData.EBattleType.BossBattle && BattleData.Instance.battleType != BattleData.EBattleType.FactionBattle)
        {
            this.btnReturn.gameObject.SetActive(true);
            // The dialog text is looked up once, at registration, and the click handler captures
            // it.
            string content = LocalConfigManager.Instance.GetScriptWordByID(80000394, "真的要撤退吗？撤退本场战斗将失败");
            this.btnReturn.GetComponentInChildren<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000068, "撤退");

            this.btnReturn.onClick = delegate (GameObject go)
            {
                Debug.Log(go.name);
                GUIManager.Instance.ShowWindowAsync<GUIDialog>(new GUIDialog.Info
                {
                    title = LocalConfigManager.Instance.GetScriptWordByID(80000069, "战斗警报"),
                    content = content,
                    okCallBack = delegate
                    {
                        // The window is hidden before the abort, so Hide's cleanup, including the
                        // observer unregistration and the guide notification, runs first.
                        this.Hide();
                        BattleStatus.Instance.DoBattleAbortHalfway();
                    },
                    type = GUIDialog.EType.OKAndCancel
                });
            };
        }
        else
        {
            this.btnReturn.gameObject.SetActive(false);
        }
        // A manual instruction first switches auto battle off through ResetBattleAuto. Only then
        // does it set the attacker instruction and play its sound.
        this.btnForceAttack.onClick = delegate (GameObject go)
        {
            ResetBattleAuto();
            BattleInstructionManager.Instance.SetAttackerInstructionFromUI(EBattleInstructionType.ForceAttack);
            SoundManager.Instance.StartPlaySound("chongfeng", true);
            if (GuideManager2.instance.ableGuide)
            {
                // 如果可以开启不垒引导，而且满足不垒引导的条件
                if (GuideManager2.instance.mGuideStepListForBuLei.IsCanbeAssult())
                {
                    // 发送强行突击通知
                    GuideObserverManager.Instance.Notify(GuideObserverManager.EType.AssaultTrig);
                }
                else
                {
                    return;
                }
            }
        };
        this.btnForceDefend.onClick = delegate (GameObject go)
        {
            ResetBattleAuto();
            BattleInstructionManager.Instance.SetAttackerInstructionFromUI(EBattleInstructionType.ForceDefend);
            SoundManager.Instance.StartPlaySound("fangshou", true);
        };
        // Turning auto on moves the toggles to their default attack state, clears the tactic
        // selection, shows the "Top/autobattle" indicator and starts the AI. Turning it off hides
        // the indicator and stops the AI.
        EventDelegate.Add(this.btnAutoBattle.onChange, delegate
        {
            Debug.Log(this.btnAutoBattle.value);
            if (this.btnAutoBattle.value)
            {
                this.UpdateBattleInstructionUI(true);
                this.ResetTacticsItem();
                base.transform.FindChild("Top/autobattle").gameObject.SetActive(true);
                AutoBattleAIControl.Instance.StartPlayerAutoBattle();
            }
            else
            {
                base.transform.FindChild("Top/autobattle").gameObject.SetActive(false);
                AutoBattleAIControl.Instance.StopPlayerAutoBattle();
            }
        });
    }

    /// <summary>
    /// Observer callback. It ignores its data and syncs the toggles with the current attacker
    /// instruction.
    /// </summary>
    public void BattleInstructionNotify(params object[] data)
    {
        this.UpdateBattleInstructionUI(false);
    }

    /// <summary>
    /// When isDefault is true, the attack toggle is always selected. Otherwise ForceAttack selects
    /// attack, while Invalid, Idle, Default and ForceDefend all select defend. Any other
    /// instruction leaves both toggles as they are.
    /// </summary>
    public void UpdateBattleInstructionUI(bool isDefault)
    {
        // The action only ever writes true, to exactly one toggle; it never writes false to either
        // toggle. UIToggle.current is cleared before the write.
        Action<bool> action = delegate (bool isAttack)
        {
            UIToggle.current = null;
            if (isAttack)
            {
                this.btnForceAttack.GetComponent<UIToggle>().value = isAttack;
            }
            if (!isAttack)
            {
                this.btnForceDefend.GetComponent<UIToggle>().value = !isAttack;
            }
        };
        if (isDefault)
        {
            action(true);
        }
        else
        {
            switch (BattleInstructionManager.Instance.AttackerInstructionType)
            {
                case EBattleInstructionType.Invalid:
                case EBattleInstructionType.Idle:
                case EBattleInstructionType.Default:
                    action(false);
                    break;
                case EBattleInstructionType.ForceAttack:
                    action(true);
                    break;
                case EBattleInstructionType.ForceDefend:
                    action(false);
                    break;
            }
        }
    }

    /// <summary>
    /// Does nothing unless auto battle is running. When it is, the AI is stopped and the toggle is
    /// unchecked so the two stay consistent.
    /// </summary>
    public void ResetBattleAuto()
    {
        if (AutoBattleAIControl.Instance.isAutoBattle)
        {
            AutoBattleAIControl.Instance.StopPlayerAutoBattle();
            this.btnAutoBattle.value = false;
        }
    }

    /// <summary>
    /// diamond is the cost shown on the panel. If it costs 50 and the player holds 30, the label
    /// turns red. A cost equal to what the player holds stays white. The click handler is
    /// reassigned on every call.
    /// </summary>
    public void ShowReinforcements(int diamond)
    {
        this.reinforcementsTrans.gameObject.SetActive(true);
        this.reinforcementsTrans.GetComponent<UIEventListener>().onClick = delegate (GameObject go)
        {
            BattleReinforcementsManager.DoUseReinforcements();
        };
        UILabel componentInChildren = this.reinforcementsTrans.GetComponentInChildren<UILabel>();
        int num = (int)PlayerData.Instance.playerRoleWealth.roleDiamond;
        if (diamond > num)
        {
            componentInChildren.color = Color.red;
        }
        else
        {
            componentInChildren.color = Color.white;
        }
        componentInChildren.text = diamond.ToString();
    }

    public void HideReinforcements()
    {
        this.reinforcementsTrans.gameObject.SetActive(false);
    }

    /// <summary>
    /// The order matters. RegisterEvent runs before the auto toggle is set below, so its listener
    /// is attached by then. ShowTacticsItem runs before the guide registration at the end, which
    /// searches the buttons it builds.
    /// </summary>
    public override void Show(object data)
    {
        base.Show(data);
        this.SetLabelInfo();
        this.RegisterEvent();
        this.battleTimeControl.Show();
        this.ShowTacticsItem();
        this.allActionPower.Show();
        this.allActionPower.SetData(BattleData.Instance.battleAttackerActionPowerData.BattleActionPowerNow);
        this.UpdateBattleInstructionUI(true);
        // The first battle never shows the auto toggle, whatever the battle type.
        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.FirstBattle)
        {
            this.btnAutoBattle.gameObject.SetActive(false);
        }
        // In Arena, auto is forced on and the colliders of all three controls are disabled, so the
        // player cannot change the instruction.
        if (BattleData.Instance.battleType == BattleData.EBattleType.Arena)
        {
            this.btnAutoBattle.value = true;
            this.btnAutoBattle.collider.enabled = false;
            this.btnForceAttack.collider.enabled = false;
            this.btnForceDefend.collider.enabled = false;
            this.btnAutoBattle.gameObject.SetActive(false);
        }
        else
        {
            this.btnAutoBattle.collider.enabled = true;
            this.btnForceAttack.collider.enabled = true;
            this.btnForceDefend.collider.enabled = true;
            // Outside Arena, the colliders are enabled again, the auto toggle is shown unless this
            // is the first battle, and auto starts off.
            if (GameStatusManager.Instance.currGameState != GameStatusManager.EGameState.FirstBattle)
            {
                this.btnAutoBattle.gameObject.SetActive(true);
            }
            this.btnAutoBattle.value = false;
        }
        this.blackControl.Show();
        // Hide removes this registration, so each Show must be matched by a Hide.
        ObserverManager.Instance.Register(ObserverManager.EType.BattleInstructionUpdate, new ObserverManager.CallBack(this.BattleInstructionNotify));
        if (GuideManager2.instance.ableGuide)
        {
            // Gives the second guide system the AircraftBomb button under key 3 and the
            // force-attack button under key 4, then announces that the window is showing.
            GuideManager2.instance.guideStepListFor_FirstBattle.setDicForGuideStepAndTrans(3, this.GuideUITransAircraftBomb.gameObject);
            GuideManager2.instance.mGuideStepListForBuLei.setDicForGuideStepAndTrans(4, this.btnForceAttack.gameObject);
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBattleShow);
        }
    }

    /// <summary>
    /// The tactic buttons are only hidden here. They are destroyed the next time ShowTacticsItem
    /// runs.
    /// </summary>
    public override void Hide()
    {
        this.allActionPower.Hide();
        this.battleTimeControl.Hide();
        foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
        {
            uITacticsItemControl.Hide();
        }
        base.Hide();
        if (GuideManager.Instance.ableGuide)
        {
            GuiGuide.Instance.hideByAlpha();
        }
        if (GuideManager2.instance.ableGuide)
        {
            GuideObserverManager.Instance.Notify(GuideObserverManager.EType.GUIBattleEnd);
        }
        // A new CallBack that wraps the same method on the same instance is equal to the one
        // registered in Show, because C# delegates with the same target and method compare equal.
        // That is what lets this unregister it.
        ObserverManager.Instance.UnRegister(ObserverManager.EType.BattleInstructionUpdate, new ObserverManager.CallBack(this.BattleInstructionNotify));
    }

    public Transform GuideUITransForceAttack
    {
        get
        {
            return this.btnForceAttack.transform;
        }
    }

    /// <summary>
    /// Returns the first button whose tactic converts to Paratrooper. When there is none, each call
    /// creates a new empty GameObject in the scene and returns its transform.
    /// </summary>
    public Transform GuideUITransParatrooper
    {
        get
        {
            foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
            {
                TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)uITacticsItemControl.tacticsData.dic.tacticsID);
                if (type == TacticsData.ETacticsType.Paratrooper)
                {
                    return uITacticsItemControl.transform;
                }
            }
            return new GameObject().transform;
        }
    }

    /// <summary>
    /// Works the same way as the Paratrooper lookup but matches AircraftBomb, and it also creates
    /// an empty GameObject on a miss.
    /// </summary>
    public Transform GuideUITransAircraftBomb
    {
        get
        {
            foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
            {
                TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)uITacticsItemControl.tacticsData.dic.tacticsID);
                if (type == TacticsData.ETacticsType.AircraftBomb)
                {
                    return uITacticsItemControl.transform;
                }
            }
            return new GameObject().transform;
        }
    }

    /// <summary>
    /// Works the same way but matches Flare. ShowTacticsItem uses it for both guide systems.
    /// </summary>
    public Transform GuideUITransFlare
    {
        get
        {
            foreach (UITacticsItemControl uITacticsItemControl in this.listUITacticsItemControl)
            {
                TacticsData.ETacticsType type = TacticsData.Instance.ConvertTacticsID2Type((int)uITacticsItemControl.tacticsData.dic.tacticsID);
                if (type == TacticsData.ETacticsType.Flare)
                {
                    return uITacticsItemControl.transform;
                }
            }
            return new GameObject().transform;
        }
    }
}
