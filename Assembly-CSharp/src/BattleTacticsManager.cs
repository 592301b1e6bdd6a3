/*
 * Creates tactic effects through each tactic class's FactoryCreator and Initialize, passing the
 * tactic row, the target point and the side. The position-only overloads look up the player's own
 * row by type, cast it for the attacker, send it to the server in runtime PVP, and advance the
 * guide for some tactics. The row-and-side overloads only create the effect. Smoke bombs are
 * recorded per side here and landmines per side in BattleData, so later queries can find them. The
 * object is a lazily created singleton, so Initialize and Release must clear its state between
 * battles.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// Places tactics on the battlefield. The player's taps (BattleCameraControl) use the overloads
/// that take only a position: they cast the player's own tactic of that type for the attacker and,
/// in runtime PVP, send it to the server. The overloads that take the tactic row and a side are
/// used by the AI, the formation and the trigger boxes. Action power is paid by the callers
/// through ConsumeAttackerTacticsActionPower.
/// </summary>
public class BattleTacticsManager
{
    /// <summary>
    /// Created on first access to Instance and never replaced, so one object and its lists serve
    /// every battle.
    /// </summary>
    static BattleTacticsManager instance = null;

    public static BattleTacticsManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new BattleTacticsManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// The tactic picked on the battle HUD for the next tap on the ground; Invalid when none is.
    /// </summary>
    public TacticsData.ETacticsType type = TacticsData.ETacticsType.Invalid;

    /// <summary>
    /// Smoke bombs of each side that are still burning; units of a side inside its own smoke
    /// cannot be targeted.
    /// </summary>
    public List<TacticsSmokeBomb> listAttackerTacticsSmokeBomb = new List<TacticsSmokeBomb>();
    public List<TacticsSmokeBomb> listDefenderTacticsSmokeBomb = new List<TacticsSmokeBomb>();

    /// <summary>
    /// Clears the selection and both smoke lists so that smoke from an earlier battle cannot hide
    /// units in this one.
    /// </summary>
    public void Initialize()
    {
        type = TacticsData.ETacticsType.Invalid;
        listAttackerTacticsSmokeBomb.Clear();
        listDefenderTacticsSmokeBomb.Clear();
    }

    /// <summary>
    /// Same reset as Initialize. Landmines live in BattleData and are not touched here.
    /// </summary>
    public void Release()
    {
        type = TacticsData.ETacticsType.Invalid;
        listAttackerTacticsSmokeBomb.Clear();
        listDefenderTacticsSmokeBomb.Clear();
    }

    #region action power

    /// <summary>
    /// Only the attacker's power is charged by this class; the side overloads charge nothing,
    /// whichever side casts.
    /// </summary>
    public bool ConsumeAttackerTacticsActionPower(DicTactics data)
    {
        return BattleData.Instance.battleAttackerActionPowerData.ConsumeThisActionPower(data);
    }

    /// <summary>
    /// Returns false without charging anything when TacticsData has no row for this type.
    /// </summary>
    public bool ConsumeAttackerTacticsActionPower(TacticsData.ETacticsType tacticsType)
    {
        DicTactics data = GetAttackerTactics(tacticsType);
        if (data == null)
        {
            return false;
        }
        return ConsumeAttackerTacticsActionPower(data);
    }

    /// <summary>
    /// Undoes a consumption of the same row through the attacker's action power data and returns
    /// its answer.
    /// </summary>
    public bool RevertConsumeAttackerTacticsActionPower(DicTactics data)
    {
        return BattleData.Instance.battleAttackerActionPowerData.RevertConsumeThisActionPower(data);
    }

    /// <summary>
    /// Checks the cost without consuming it. The result is false when the player has no row for the
    /// type.
    /// </summary>
    public bool IsAttackerActionPowerAvailable(TacticsData.ETacticsType tacticsType)
    {
        DicTactics data = GetAttackerTactics(tacticsType);
        if (data == null)
        {
            return false;
        }
        return BattleData.Instance.battleAttackerActionPowerData.IsActionPowerAvailable(data);
    }

    #endregion

    #region player tactics (attacker, tapped on the ground)

    /// <summary>
    /// Every tap overload follows the same order: look up the player's row, create the effect for
    /// the attacker, then sync. The effect therefore exists locally before the server is told.
    /// </summary>
    public void SetTacticsSignalFlare(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.SignalFlare);
        SetTacticsSignalFlare(data, position, false);
        // Does nothing outside runtime PVP.
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsMineClear(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.ClearMine);
        SetTacticsMineClear(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsFlare(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.Flare);
        SetTacticsFlare(data, position, false);
        SyncAttackerTactics2Server(data, position);
        // Advances the guide only while the guide is active; outside it the flare is just cast.
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickSkillLightTarget);
        }
    }

    public void SetTacticsParatrooper(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.Paratrooper);
        SetTacticsParatrooper(data, position, false);
        SyncAttackerTactics2Server(data, position);
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ParatrooperTarget);
        }
    }

    public void SetTacticsAircraftBomb(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.AircraftBomb);
        SetTacticsAircraftBomb(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsCarePackage(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.CarePackage);
        SetTacticsCarePackage(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsStunGrenades(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.StunGrenades);
        SetTacticsStunGrenades(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsSmokeBomb(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.SmokeBomb);
        SetTacticsSmokeBomb(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    public void SetTacticsPetrolBomb(Vector3 position)
    {
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.PetrolBomb);
        SetTacticsPetrolBomb(data, position, false);
        SyncAttackerTactics2Server(data, position);
    }

    /// <summary>
    /// The guide's three-plane bombing run, with the player's air strike values.
    /// </summary>
    public void SetTacticsAircraftBombThree(Vector3 position)
    {
        // Uses the AircraftBomb row with a separate three-plane effect. Unlike the other tap
        // overloads, nothing is sent to the server.
        DicTactics data = GetAttackerTactics(TacticsData.ETacticsType.AircraftBomb);
        TacticsAircraftBombThree bomb = TacticsAircraftBombThree.FactoryCreator();
        bomb.Initialize(data, position, false, true);
        if (GuideManager.Instance.ableGuide)
        {
            GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIBattle_GuideBattle_CallAerialBombardment);
        }
    }

    #endregion

    #region black tech

    /// <summary>
    /// Black tech rows come from BlackTechData, not TacticsData. None of these casts is synced to
    /// the server or charged to action power.
    /// </summary>
    public void SetTacticsNukeBomb(Vector3 position)
    {
        SetTacticsNukeBomb(position, false);
    }

    /// <summary>
    /// Of the black tech casts, only the nuke can be cast for the defender; the V2 and Kirov casts
    /// always go to the attacker.
    /// </summary>
    public void SetTacticsNukeBomb(Vector3 position, bool isDefender)
    {
        TacticsNukeBomb nukeBomb = TacticsNukeBomb.FactoryCreator();
        nukeBomb.Initialize(GetBlackTactics(BlackTechData.EType.NukeBomb), position, isDefender);
    }

    public void SetTacticsV2Bomb(Vector3 position)
    {
        TacticsV2Bomb v2Bomb = TacticsV2Bomb.FactoryCreator();
        v2Bomb.Initialize(GetBlackTactics(BlackTechData.EType.V2Bomb), position, false);
    }

    public void SetTacticsKirovAirship(Vector3 position)
    {
        TacticsKirovAirship airship = TacticsKirovAirship.FactoryCreator();
        airship.Initialize(GetBlackTactics(BlackTechData.EType.KirovAirship), position, false, true);
    }

    #endregion

    #region tactics of either side

    /// <summary>
    /// These overloads pay nothing and sync nothing. They only create the effect for the given
    /// side, so the AI and trigger boxes can use them for either side.
    /// </summary>
    public void SetTacticsSignalFlare(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsSignalFlare signalFlare = TacticsSignalFlare.FactoryCreator();
        signalFlare.Initialize(data, position, isDefender);
    }

    public void SetTacticsMineClear(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsMineClear mineClear = TacticsMineClear.FactoryCreator();
        mineClear.Initialize(data, position, isDefender);
    }

    public void SetTacticsFlare(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsFlare flare = TacticsFlare.FactoryCreator();
        flare.Initialize(data, position, isDefender);
    }

    public void SetTacticsParatrooper(DicTactics data, Vector3 position, bool isDefender)
    {
        // The landing spots take the side's next paratrooper instance IDs; in runtime PVP the two
        // clients count the sides the other way round, so both give the troops the same IDs.
        List<TacticsParatrooper.LocalPosition2Land> listLocalPosition2Land = TacticsParatrooper.GetLocalPosition2Land(position, isDefender);
        TacticsParatrooper paratrooper = TacticsParatrooper.FactoryCreator();
        // The last argument is the opposite of isDefender, as it is for the aircraft, petrol and
        // bio bombs: true when the attacker casts.
        paratrooper.Initialize(data, position, listLocalPosition2Land, isDefender, !isDefender);
    }

    public void SetTacticsAircraftBomb(DicTactics data, Vector3 position, bool isDefender)
    {
        // This factory takes the row's campID, unlike the other tactics' factories, which take no
        // argument.
        TacticsAircraftBomb bomb = TacticsAircraftBomb.FactoryCreator(data.campID);
        bomb.Initialize(data, position, isDefender, !isDefender);
    }

    public void SetTacticsCarePackage(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsCarePackage carePackage = TacticsCarePackage.FactoryCreator();
        carePackage.Initialize(data, position, isDefender);
    }

    public void SetTacticsStunGrenades(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsStunGrenades stunGrenades = TacticsStunGrenades.FactoryCreator();
        stunGrenades.Initialize(data, position, isDefender);
    }

    public void SetTacticsSmokeBomb(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsSmokeBomb smokeBomb = TacticsSmokeBomb.FactoryCreator();
        smokeBomb.Initialize(data, position, isDefender);
        // The side list is what IsInTacticsSmokeBomb reads with the same side flag, so a bomb
        // counts only for the side that cast it.
        if (!isDefender)
        {
            listAttackerTacticsSmokeBomb.Add(smokeBomb);
        }
        else
        {
            listDefenderTacticsSmokeBomb.Add(smokeBomb);
        }
    }

    public void SetTacticsPetrolBomb(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsPetrolBomb petrolBomb = TacticsPetrolBomb.FactoryCreator();
        petrolBomb.Initialize(data.campID, data, position, isDefender, !isDefender);
    }

    /// <summary>
    /// Casts any tactic row by its type, for the trigger boxes and the opponent's runtime PVP
    /// tactics.
    /// </summary>
    private void SetTactics(DicTactics data, Vector3 position, bool isDefender)
    {
        // Maps the row's tacticsID to a type and reuses the matching side overload. Smoke bombs
        // and mines are then recorded exactly as when cast directly.
        switch (TacticsData.Instance.ConvertTacticsID2Type(data.tacticsID))
        {
            case TacticsData.ETacticsType.SignalFlare:
                SetTacticsSignalFlare(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.ClearMine:
                SetTacticsMineClear(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.Flare:
                SetTacticsFlare(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.Paratrooper:
                SetTacticsParatrooper(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.AircraftBomb:
                SetTacticsAircraftBomb(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.CarePackage:
                SetTacticsCarePackage(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.StunGrenades:
                SetTacticsStunGrenades(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.SmokeBomb:
                SetTacticsSmokeBomb(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.PetrolBomb:
                SetTacticsPetrolBomb(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.LandMine:
                SetTacticsLandmine(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.ArtilleryCovered:
                // These four types have no side overload of their own and are created inline with
                // the same side arguments.
                TacticsArtilleryCovered.FactoryCreator().Initialize(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.AttackAircraft:
                TacticsAttackAircraft.FactoryCreator().Initialize(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.ReconnaissanceSpacecraft:
                TacticsReconnaissanceSpacecraft.FactoryCreator().Initialize(data, position, isDefender);
                break;
            case TacticsData.ETacticsType.Biobomb:
                TacticsAircraftBioBomb.FactoryCreator().Initialize(data, position, isDefender, !isDefender);
                break;
            // An unknown type only logs the ID. Nothing is cast, and the loop in DoTriggerTactics
            // goes on with the next entry.
            default:
                Debug.LogError("BattleTacticsManager invalid tactics : " + data.tacticsID);
                break;
        }
    }

    /// <summary>
    /// A trigger box casts its tactics ([[tacticsID, level, count], ...], the copy tactics layout)
    /// at the box for the box's side; dicTactics is the first of them, for the tips window.
    /// </summary>
    public void DoTriggerTactics(Vector3 position, bool isDefender, string tacticsStr, out DicTactics dicTactics)
    {
        // Stays null when the string cannot be parsed or lists no tactics.
        dicTactics = null;
        BattleData.TacticsDeployInfo deployInfo = BattleHelpUtil.DecryptCopyTacticsInfo(tacticsStr);
        if (deployInfo == null)
        {
            return;
        }
        // Each entry is cast once, in list order, at the same point, while only the first row is
        // handed back.
        foreach (BattleData.TacticsDeployInfo.SingleTacticsInfo tactics in deployInfo.listTactics)
        {
            if (dicTactics == null)
            {
                dicTactics = tactics.tacticsData;
            }
            SetTactics(tactics.tacticsData, position, isDefender);
        }
    }

    #endregion

    #region landmine

    /// <summary>
    /// A mine the player drags onto the formation; it can be taken back before the battle.
    /// </summary>
    public void SetTacticsLandmine(DicTactics data, Vector3 position, bool isDefender)
    {
        CreateLandmine(data, position, isDefender);
    }

    /// <summary>
    /// Shared by every mine path. It creates and initialises the mine, adds it to its side's
    /// BattleData list, and returns it so a caller can mark it system-deployed.
    /// </summary>
    private TacticsLandmine CreateLandmine(DicTactics data, Vector3 position, bool isDefender)
    {
        TacticsLandmine landmine = TacticsLandmine.FactoryCreator();
        landmine.Initialize(data, position, isDefender);
        if (!isDefender)
        {
            BattleData.Instance.listLandmineAttacker.Add(landmine);
        }
        else
        {
            BattleData.Instance.listLandmineDefender.Add(landmine);
        }
        return landmine;
    }

    /// <summary>
    /// A mine the copy places by itself; the player cannot take it back.
    /// </summary>
    public void SetTacticsLandmine(BattleData.TacticsDeployInfo.SingleTacticsInfo info, Vector3 position, bool isDefender)
    {
        // Set after Initialize and after the mine is listed, on the same object that BattleData
        // now holds.
        CreateLandmine(info.tacticsData, position, isDefender).isSystemDeployed = true;
    }

    /// <summary>
    /// A saved mine of a resource or zone mine's defence.
    /// </summary>
    public void SetResourceMineTacticsLandmine(BattleData.LandminePositionInfo info)
    {
        // Resource and zone mine defences always go to the defender. They go through the player
        // path, so they are not marked system-deployed.
        DicTactics data = LocalConfigManager.Instance.getDicTactics(info.tacticsID, info.level);
        SetTacticsLandmine(data, info.position, true);
    }

    /// <summary>
    /// A mine of the runtime PVP opponent, sent with the battle start.
    /// </summary>
    public void SetPVPRuntimeDefenderLandmine(BattleData.LandminePositionInfo info)
    {
        DicTactics data = LocalConfigManager.Instance.getDicTactics(info.tacticsID, info.level);
        // Marked system-deployed like the copy's own mines, unlike those from
        // SetResourceMineTacticsLandmine.
        CreateLandmine(data, info.position, true).isSystemDeployed = true;
    }

    #endregion

    #region smoke bomb

    /// <summary>
    /// A point is hidden when any smoke bomb of that side contains it. An empty list gives false.
    /// This class removes bombs only when Initialize or Release clears the list.
    /// </summary>
    public bool IsInTacticsSmokeBomb(Vector3 position, bool isDefender)
    {
        List<TacticsSmokeBomb> list = isDefender ? listDefenderTacticsSmokeBomb : listAttackerTacticsSmokeBomb;
        foreach (TacticsSmokeBomb smokeBomb in list)
        {
            if (smokeBomb.IsInSmokeBomb(position))
            {
                return true;
            }
        }
        return false;
    }

    #endregion

    #region runtime PVP

    /// <summary>
    /// The opponent's tactic arrives as its row ID, level and position in hundredths; here it is
    /// cast for the defender.
    /// </summary>
    public void PVPRuntimeDefenderTacticsFromServer(Pvp_Sync_Tactics_Notify_Res res)
    {
        DicTactics data = LocalConfigManager.Instance.getDicTactics(res.tacticsId, res.tacticsLevel);
        // Coordinates arrive as integers in hundredths, so 1250 becomes 12.5. The height is always
        // 0.
        Vector3 position = new Vector3(res.tacticsxPosition / 100f, 0, res.tacticszPosition / 100f);
        // Cast for the defender, which on this client is the opponent's side. Nothing is synced
        // back.
        SetTactics(data, position, true);
    }

    /// <summary>
    /// Sends the row ID, level and position only in runtime PVP; other battle types stay local.
    /// </summary>
    private void SyncAttackerTactics2Server(DicTactics data, Vector3 position)
    {
        if (BattleData.Instance.IsBattleTypePVPRuntime)
        {
            PVPRuntimeData.Instance.PVPRuntimeSyncTactics2Server(data.tacticsID, data.tacticsLevel, position);
        }
    }

    #endregion

    /// <summary>
    /// Returns null when TacticsData has no entry for the type.
    /// </summary>
    private DicTactics GetAttackerTactics(TacticsData.ETacticsType tacticsType)
    {
        TacticsData.SingleTacticsData tacticsData = TacticsData.Instance.GetTacticsDataByType(tacticsType);
        if (tacticsData == null)
        {
            return null;
        }
        return tacticsData.dic;
    }

    private DicBlackTactics GetBlackTactics(BlackTechData.EType blackType)
    {
        return BlackTechData.Instance.GetBlackByType(blackType).dicBlackTactics;
    }
}
