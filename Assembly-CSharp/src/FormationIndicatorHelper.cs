/*
 * Manages the battle formation-zone markers. It decides which side of the field belongs to this
 * client, shows that side's zone and mine-zone markers found in the scene, and blinks them, or a
 * loaded bounds marker, when asked. All state sits in static fields set by Initialize through
 * SetFormationIndicator. Initialize must therefore run before any Do... or Hide call, because
 * those read indicatorType and the stored objects. Each blink is a coroutine run on
 * CoroutineManager that toggles every MeshRenderer under its target five times, 0.1 seconds apart.
 * When indicatorType is None, the zone animations and HideFormationInditor do nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using rennotia;

public class FormationIndicatorHelper
{
    public enum EIndicatorType
    {
        None,
        Left,
        Right
    }

    /// <summary>
    /// Zone marker for this client's side, chosen in SetFormationIndicator; it stays null if the
    /// scene object is missing or the side is None.
    /// </summary>
    private static GameObject formationIndicator = null;
    private static GameObject formationIndicatorMine;
    /// <summary>
    /// Which side the markers belong to; None suppresses the zone animations and hiding.
    /// </summary>
    private static EIndicatorType indicatorType = EIndicatorType.None;
    /// <summary>
    /// Loaded once by LoadFormationBoundsIndicator and kept until Initialize clears the reference.
    /// </summary>
    private static GameObject formationBoundsIndicator;     //布阵区范围指示框

    public static void Initialize()
    {
        formationIndicator = null;
        formationIndicatorMine = null;
        // Clearing only drops the reference, so the next LoadFormationBoundsIndicator loads a
        // fresh instance.
        formationBoundsIndicator = null;
        indicatorType = EIndicatorType.None;
        // Must come after the reset, since it reassigns the side and both zone markers from the
        // current scene.
        SetFormationIndicator();
    }

    /// <summary>
    /// Derives the side from the formation and battle type, hides the other side's markers by
    /// scaling them to zero, and restyles this side's markers.
    /// </summary>
    private static void SetFormationIndicator()
    {
        // Any formation type not matched below leaves this false and so yields Right.
        bool isLeft = false;
        if (BattleData.Instance.formationType == BattleData.EFormationType.BattleFormation)
        {
            // In the battle formation (warlord battles use it too) the player is on the left unless this is a warlord-vs-player
            // battle in which this client did not launch first.
            if (BattleData.Instance.battleType != BattleData.EBattleType.WarlordWithPlayer || PVPRuntimeData.Instance.IsFirstLauncher)
            {
                isLeft = true;
            }
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.CorpsBattleFormation)
        {
            // Corps and faction formations put the first launcher on the left.
            if (PVPRuntimeData.Instance.IsFirstLauncher)
            {
                isLeft = true;
            }
        }
        else if (BattleData.Instance.formationType == BattleData.EFormationType.FactionBattleFormation)
        {
            if (PVPRuntimeData.Instance.IsFirstLauncher)
            {
                isLeft = true;
            }
        }

        if (isLeft)
        {
            indicatorType = EIndicatorType.Left;
        }
        else
        {
            indicatorType = EIndicatorType.Right;
        }

        // These overrides run after the side is chosen, so they take precedence. Boss battles hide
        // the markers unless the flag is set, and faction battles hide them while the scene is
        // simulating.
        if (BattleData.Instance.battleType == BattleData.EBattleType.BossBattle
            && !BossWarData.Instance.isBossWar2AttackNotSimulate)
        {
            indicatorType = EIndicatorType.None;
        }
        if (BattleData.Instance.battleType == BattleData.EBattleType.FactionBattle
            && FactionBattleData.Instance.sceneState == FactionBattleData.SceneState.Simulate)
        {
            indicatorType = EIndicatorType.None;
        }

        // Shared styling for whichever pair was just stored: it restores scale to one and sets
        // font, color and text on every UILabel beneath. A null object is skipped.
        Action FindIndicatorGameObject = () =>
        {
            if (null != formationIndicator)
            {
                formationIndicator.transform.localScale = Vector3.one;

                UILabel[] labels = formationIndicator.GetComponentsInChildren<UILabel>();
                foreach (UILabel label in labels)
                {
                    if (null != label)
                    {
                        label.trueTypeFont = GUIManager.Instance.font;
                        label.color = Color.blue;
                        // Text comes from the script-word table by ID, with the given string as
                        // fallback.
                        label.text = LocalConfigManager.Instance.GetScriptWordByID(80000002, "布阵区");
                    }
                }
            }
            if (null != formationIndicatorMine)
            {
                // In arena battles the mine-zone marker stays hidden at scale zero, even on this
                // client's side.
                if (BattleData.Instance.battleType != BattleData.EBattleType.Arena)
                {
                    formationIndicatorMine.transform.localScale = Vector3.one;
                }
                else
                {
                    formationIndicatorMine.transform.localScale = Vector3.zero;
                }

                UILabel[] labels = formationIndicatorMine.GetComponentsInChildren<UILabel>();
                foreach (UILabel label in labels)
                {
                    if (null != label)
                    {
                        label.trueTypeFont = GUIManager.Instance.font;
                        label.color = Color.cyan;
                        label.text = LocalConfigManager.Instance.GetScriptWordByID(80000003, "布雷区");
                    }
                }
            }
        };

        // Objects are looked up by name on each call; the _r pair is the right side and the
        // unsuffixed pair is the left.
        GameObject indicator_r = GameObject.Find("indicator_r");
        GameObject indicator_mine_r = GameObject.Find("indicator_mine_r");

        GameObject indicator = GameObject.Find("indicator");
        GameObject indicator_mine = GameObject.Find("indicator_mine");
        // Hiding uses scale zero rather than deactivation, so later GameObject.Find lookups, which
        // only see active objects, still find these markers.
        switch (indicatorType)
        {
            case EIndicatorType.Left:
                if (null != indicator_r)
                {
                    indicator_r.transform.localScale = Vector3.zero;
                }
                if(null != indicator_mine_r)
                {
                    indicator_mine_r.transform.localScale = Vector3.zero;
                }
                formationIndicator = indicator;
                formationIndicatorMine = indicator_mine;
                FindIndicatorGameObject();
                break;
            case EIndicatorType.Right:
                if (null != indicator)
                {
                    indicator.transform.localScale = Vector3.zero;
                }
                if (null != indicator_mine)
                {
                    indicator_mine.transform.localScale = Vector3.zero;
                }
                formationIndicator = indicator_r;
                formationIndicatorMine = indicator_mine_r;
                FindIndicatorGameObject();
                break;
            // With no side, all four markers are hidden, and the stored references stay null as
            // Initialize left them.
            case EIndicatorType.None:
                {
                    if (null != indicator)
                    {
                        indicator.transform.localScale = Vector3.zero;
                    }
                    if (null != indicator_mine)
                    {
                        indicator_mine.transform.localScale = Vector3.zero;
                    }
                    if (null != indicator_r)
                    {
                        indicator_r.transform.localScale = Vector3.zero;
                    }
                    if (null != indicator_mine_r)
                    {
                        indicator_mine_r.transform.localScale = Vector3.zero;
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Blinks this side's zone marker. Five toggles starting from visible give on, off, on, off, on
    /// over about 0.5 seconds, so the renderers end enabled.
    /// </summary>
    private static IEnumerator StartIndicatorAnim()
    {
        if (indicatorType == EIndicatorType.None)
        {
            yield break;
        }
        if (null == formationIndicator)
        {
            yield break;
        }

        MeshRenderer[] renders = formationIndicator.GetComponentsInChildren<MeshRenderer>();
        if (null == renders)
        {
            yield break;
        }

        int count = 5;
        bool visible = false;
        while (count-- > 0)
        {
            visible = !visible;
            foreach (Renderer render in renders)
            {
                // If any renderer has been destroyed mid-blink, the animation stops where it is.
                if (null == render || null == render.gameObject)
                {
                    yield break;
                }
                render.enabled = visible;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Same five-step blink for this side's mine-zone marker, without per-renderer null checks.
    /// </summary>
    private static IEnumerator StartIndicatorMineAnim()
    {
        if (indicatorType == EIndicatorType.None)
        {
            yield break;
        }
        if (null == formationIndicatorMine)
        {
            yield break;
        }

        MeshRenderer[] renders = formationIndicatorMine.GetComponentsInChildren<MeshRenderer>();

        int count = 5;
        bool visible = false;
        while (count-- > 0)
        {
            visible = !visible;
            foreach (Renderer render in renders)
            {
                render.enabled = visible;
            }
            yield return new WaitForSeconds(0.1f);
        }
    }

    /// <summary>
    /// Shows the opposite side's mine-zone marker, blinks it, then hides it again at scale zero.
    /// </summary>
    private static IEnumerator StartIndicatorMineDefenderAnim()
    {
        if(indicatorType == EIndicatorType.None)
        {
            yield break;
        }

        GameObject inditor_mine = null;
        // Left maps to the _r object and Right to the unsuffixed one, the reverse of
        // SetFormationIndicator's choice for this client's side.
        if(indicatorType == EIndicatorType.Left)
        {
            inditor_mine = GameObject.Find("indicator_mine_r");
        }else if(indicatorType == EIndicatorType.Right)
        {
            inditor_mine = GameObject.Find("indicator_mine");
        }

        if (null != inditor_mine)
        {
            inditor_mine.transform.localScale = Vector3.one;
        }
        else
        {
            yield break;
        }

        MeshRenderer[] renders = inditor_mine.GetComponentsInChildren<MeshRenderer>();

        int count = 5;
        bool visible = false;
        while (count-- > 0)
        {
            visible = !visible;
            foreach (Renderer render in renders)
            {
                render.enabled = visible;
            }
            yield return new WaitForSeconds(0.1f);
        }

        inditor_mine.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// Public entry points run the blink coroutine on CoroutineManager, since this class is not a
    /// MonoBehaviour and cannot run coroutines itself.
    /// </summary>
    public static void DoIndicatorMineAnim()
    {
        CoroutineManager.Instance.StopCoroutine(StartIndicatorMineAnim());
        CoroutineManager.Instance.StartCoroutine(StartIndicatorMineAnim());
    }

    public static void DoIndicatorMineDefenderAnim()
    {
        CoroutineManager.Instance.StopCoroutine(StartIndicatorMineDefenderAnim());
        CoroutineManager.Instance.StartCoroutine(StartIndicatorMineDefenderAnim());
    }

    /// <summary>
    /// Scales both of this side's markers to zero; it returns early when the side is None.
    /// </summary>
    public static void HideFormationInditor()
    {
        if (indicatorType == EIndicatorType.None)
        {
            return;
        }
        if (null != formationIndicator)
        {
            formationIndicator.transform.localScale = Vector3.zero;
        }

        if (null != formationIndicatorMine)
        {
            formationIndicatorMine.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// Acts only while BattleData reports a battle formation. A Mine-type load-to-formation entry
    /// blinks the mine-zone marker, and any other type blinks the zone marker.
    /// </summary>
    public static void IsIndicatorAnimValid()
    {
        if (BattleData.Instance.isBattleFormation)
        {
            BattleData.Load2FormationData load2FormationData = BattleData.Instance.load2FormationData;

            if (load2FormationData.type == BattleData.Load2FormationData.EType.Mine)
            {
                DoIndicatorMineAnim();
            }
            else
            {
                DoIndicatorAnim();
            }
        }
    }

    public static void DoIndicatorAnim()
    {
        CoroutineManager.Instance.StopCoroutine(StartIndicatorAnim());
        CoroutineManager.Instance.StartCoroutine(StartIndicatorAnim());
    }

    /// <summary>
    /// Loads and places the bounds marker once, 0.1 units above the formation grid centre, then
    /// restarts its blink. One battle type uses a different prefab path.
    /// </summary>
    public static void LoadFormationBoundsIndicator()
    {
        if (null == formationBoundsIndicator)
        {
            string indicatorFanWei = "Prefab/other/indicatorFanWei";
            if (BattleData.Instance.battleType == BattleData.EBattleType.FuckJapanese)
            {
                indicatorFanWei = "Prefab/other/indicatorFanWei_YD";
            }
            formationBoundsIndicator = ResourceManager.Instance.LoadGameObjectInArtResources(indicatorFanWei);
            formationBoundsIndicator.transform.position = FormationCellManager.Instance.Center + Vector3.up * 0.1f;
            formationBoundsIndicator.transform.localScale = Vector3.one;
        }

        CoroutineManager.Instance.StopCoroutine(StartBoundsIndicatorAnim());
        CoroutineManager.Instance.StartCoroutine(StartBoundsIndicatorAnim());
    }

    /// <summary>
    /// Forces the marker visible, blinks it five times, then hides it at scale zero, so it is seen
    /// only during the animation. formationBoundsIndicator must already be loaded.
    /// </summary>
    private static IEnumerator StartBoundsIndicatorAnim()
    {
        formationBoundsIndicator.transform.localScale = Vector3.one;
        MeshRenderer[] renders = formationBoundsIndicator.GetComponentsInChildren<MeshRenderer>();
        int count = 5;
        bool visible = false;
        while (count-- > 0)
        {
            visible = !visible;
            foreach (Renderer render in renders)
            {
                render.enabled = visible;
            }
            yield return new WaitForSeconds(0.1f);
        }

        formationBoundsIndicator.transform.localScale = Vector3.zero;
    }
}
