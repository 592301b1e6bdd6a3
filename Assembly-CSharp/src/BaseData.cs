/// <summary>
/// Holds the state used when the player enters the base: which window to reopen
/// (enterBaseCallbackType), a unit to show, and a flag for the base animation. SetEnterBaseCallback
/// reads the stored type and opens the matching window through ShowWindowAsync, whose handler runs
/// the caller's callback. If no window applies, it runs the callback at once. It then resets the
/// type to Invalid so the next entry does not reopen the same window. IsCanBuildShowFunctionView
/// decides whether a building may open its function view.
/// </summary>
public class BaseData : GameData
{
    public BaseData() { }
    /// <summary>
    /// Resolves through GameDataManager on every access, so it returns whatever baseData that
    /// manager currently holds.
    /// </summary>
    public static BaseData Instance { get { return GameDataManager.Instance.baseData; } }
    /// <summary>
    /// Read and then cleared by SetEnterBaseCallback, so set it before each call to that method.
    /// </summary>
    public EnterBaseCallbackType enterBaseCallbackType;

    public bool isShouldShowBaseAnimation;

    /// <summary>
    /// Used only by the RaiseClass case. When it is null, the unit info window is opened with a
    /// null parameter.
    /// </summary>
    public ArmyData.BattleUnitEncapsulationData returnUnitInfo;

    /// <summary>
    /// Returns true only for a building whose lock type is BuildNormal, that is not constructing
    /// and that has a model. A constructing building still has SetBuildingTapped called on its
    /// model, yet the method returns false.
    /// </summary>
    private bool IsCanBuildShowFunctionView(BuildingData.SingleBuildingData build)
    {
        if (build == null)
        {
            return false;
        }

        if (build.buildingLockType != BuildingData.EBuildingLockType.BuildNormal)
        {
            return false;
        }

        if (build.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
        {
            if (build.buildingModel)
            {
                build.buildingModel.SetBuildingTapped();
            }
            return false;
        }

        return build.buildingModel != null;
    }

    /// <summary>
    /// The callback must be non-null, since every branch invokes it, either directly or from the
    /// window handler.
    /// </summary>
    public void SetEnterBaseCallback(System.Action callback)
    {
        switch (enterBaseCallbackType)
        {
            case EnterBaseCallbackType.GetEliteUnit:
            {
                GUIManager.Instance.ShowWindowAsync<GUIDevelop>(null, 
                    (gui) => 
                    {
                        callback.Invoke();
                    });

                break;
            }
            case EnterBaseCallbackType.UnitAdvanced:
            {
                GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>(null,
                    (gui) => 
                    {
                        callback.Invoke();
                    });

                break;
            }
            case EnterBaseCallbackType.UnitLevelUp:
            {
                BuildingControl buildControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
                // The level-up list opens only when the unit center exists and its lock type is
                // BuildNormal. Otherwise the callback runs immediately with no window shown.
                if(buildControl != null && buildControl.buildingData != null && buildControl.buildingData.buildingLockType == BuildingData.EBuildingLockType.BuildNormal)
                {
                    GUIManager.Instance.ShowWindowAsync<GUIBattleUnitUpList>(buildControl,
                        (gui) =>
                        {
                            callback.Invoke();
                        });
                }
                else
                {
                    callback.Invoke();
                }
                break;
            }
            case EnterBaseCallbackType.Activity:
            {
                GUIManager.Instance.ShowWindowAsync<GUIActivity>(null,
                    (gui) =>
                    {
                        callback.Invoke();
                    });
                break;
            }
            case EnterBaseCallbackType.RaiseClass:
            {
                rennotia.DicBattleUnit param = returnUnitInfo != null ? returnUnitInfo.DicBattleUnitData : null;
                   GUIManager.Instance.ShowWindowAsync<GUIBattleUnitInfo>(param,
                       (gui) =>
                       {
                           callback.Invoke();
                       });
                break;
            }
            case EnterBaseCallbackType.Carnival:
                {
                    GUIManager.Instance.ShowWindowAsync<GUICarnival>(null,
                        (gui) =>
                        {
                            callback.Invoke();
                        });
                    break;
                }
            case EnterBaseCallbackType.FromChallenge:
                {
                    GUIManager.Instance.ShowWindowAsync<GUIChallenge>(null,
                        (gui) =>
                        {
                            callback.Invoke();
                        });
                    break;
                }

            case EnterBaseCallbackType.FromCorpsBattle:
                {
                    GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),
                        (gui) =>
                        {
                            callback.Invoke();
                        });
                    break;
                }

            case EnterBaseCallbackType.FromWarlordRanking:
                {
                    GUIManager.Instance.ShowWindowAsync<GUIRanking>(GUIRanking.EPanelType.PVPRuntime,
                        (gui) =>
                        {
                            callback.Invoke();
                        });
                    break;
                }

            // Invalid and any type without a case here open no window and run the callback
            // directly.
            default:
            {
                callback.Invoke();
                break;
            }
        }

        // This runs right after the window request is made, even if that window is still loading.
        // A repeat call without setting a new type therefore just runs the callback.
        enterBaseCallbackType = EnterBaseCallbackType.Invalid;
    }
}
