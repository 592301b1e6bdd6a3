/*
 * A popup over a building that applies a free acceleration when clicked. At start it shows a VIP
 * or a normal icon, chosen from the player's VIP degree. For a constructing building the click
 * accelerates the upgrade. For a producing building it dispatches by function type to the tech,
 * tactics, battle-unit or medal calls, passing 2 and the ids of the upgrade in progress.
 * RepositionCompenent scales the popup by camera distance.
 */
using UnityEngine;

namespace MainUI
{
    public class PrefaVIPfreeAcceration : BuildPopUIBase
    {
        public UISprite icon;
        public UISprite backGround;

        private Transform Root3D;

        private static PrefaVIPfreeAcceration instance = null;

        void Start()
        {
            if (instance == null)
            {
                instance = this;
            }

            UIEventListener.Get(gameObject).onClick = OnHavstResClick;
            if (GameDataManager.Instance.vipData.playerVipData != null)
            {
                var playerVip = GameDataManager.Instance.vipData.playerVipData;
                var playerVIPData = LocalConfigManager.Instance.GetDicVipInfo(playerVip.level);
                // A degree above 0 shows the VIP icon. Missing VIP data or degree 0 falls back to
                // the normal icon.
                if (playerVIPData.vipDegree > 0)
                {
                    UIAtlasData.Instance.AssemBleAtlas(icon, "newvip");
                }
                else
                {
                    UIAtlasData.Instance.AssemBleAtlas(icon, "newNormal");
                }
            }
            else
            {
                UIAtlasData.Instance.AssemBleAtlas(icon, "newNormal");
            }

        }

        void OnHavstResClick(GameObject go)
        {
            // Other work types do nothing, and producing buildings of types not listed below do
            // nothing either.
            if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingConstructing)
            {
                buildingControl.buildingData.upgradeData.Acceleration(null, false);
            }
            else if (buildingControl.buildingData.buildingWorkType == BuildingData.EBuildingWorkType.BuildingProducing)
            {
                switch (buildingControl.buildingData.buildingFunctionType)
                {
                    case BuildingData.EBuildingFunctionType.TechCenter:
                        // Each call reuses the id and level of the upgrade already running. The
                        // battle-unit call takes 2 after the level, while the tech and tactics
                        // calls take it second.
                        TechData.Instance.SetUpgradeTechnology(TechData.Instance.techUpgradeData.upgradeData.techTypeID,2,TechData.Instance.techUpgradeData.upgradeData.techLevel, null);
                        break;
                    case BuildingData.EBuildingFunctionType.TacticsCenter:
                        TacticsData.Instance.SetUpgradeTactics(TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsID, 2, TacticsData.Instance.tacticsUpgradeData.upgradeData.tacticsLevel, null);
                        break;
                    case BuildingData.EBuildingFunctionType.UnitCenter:
                        ArmyData.Instance.SetUpgradeBattleUnit(ArmyData.Instance.battleUnitUpgradeData.upgradeData.battleUnitID, ArmyData.Instance.battleUnitUpgradeData.upgradeData.unitLevel,2, null);
                        break;
                    case BuildingData.EBuildingFunctionType.MedalGrant:
                        MedalData.Instance.AccelerateVIP(null);
                        break;
                }
            }
        }

        /// <summary>
        /// Never called in this class, so depth stays as in the prefab.
        /// </summary>
        private void SetIcon()
        {
            if (buildingControl == null)
            {
                return;
            }

            Root3D = buildingControl.transform;
            float distance = Vector3.Distance(Root3D.position, Camera.main.transform.position);
            ReSetDepth((int)distance * (-10));
        }

        public void ReSetDepth(int ds)
        {
            backGround.depth = ds;
            // The icon always sits one depth step above its background.
            icon.depth = backGround.depth + 1;
        }

        /// <summary>
        /// Relies on Root3D, which is taken from the building when it has not been set yet.
        /// </summary>
        public override void RepositionCompenent()
        {
            if (Root3D == null)
            {
                if (buildingControl == null)
                {
                    return;
                }
                Root3D = buildingControl.transform;
            }
            // Scale is 2 × shortSight / distance. For example, shortSight 15 at distance 60 gives
            // 0.5.
            float distance = Vector3.Distance(Root3D.position, Camera.main.transform.position);
            transform.localScale = Vector3.one * (BaseCameraControl.Instance.cameraAxisControl.shortSight * 2) / distance;

        }

    }

}
