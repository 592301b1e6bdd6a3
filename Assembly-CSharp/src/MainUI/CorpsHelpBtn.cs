/*
 * A popup button on a building that asks the player's faction for help with the work in progress.
 * Start keeps the building transform and installs a click handler. The handler picks an id by
 * helpType (building id, tech type, tactics id or battle unit id) and sends FactionCallHelp. On
 * error code 10000 it clears the matching canHelp flag, hides the help button on the building that
 * hosts that work and shows a confirmation tip. RepositionCompenent scales the button by camera
 * distance.
 */
using UnityEngine;

namespace MainUI
{
    public class CorpsHelpBtn : BuildPopUIBase
    {
        public UISprite icon;

        private Transform Root3D;

        public rennotia.Help_Enum helpType;

        void Start()
        {
            // Without a building, no click handler is attached and Root3D stays null.
            if (buildingControl == null)
            {
                return;
            }

            Root3D = buildingControl.transform;

            UIEventListener.Get(gameObject).onClick = delegate(GameObject tmpGo)
            {
                // Stays 0 for any help type not listed below.
                int tempId = 0;
                switch (helpType)
                {
                    case rennotia.Help_Enum.BUILDING: //建筑物
                        tempId = buildingControl.buildingData.buildingID;
                        break;
                    case rennotia.Help_Enum.TECHT://研究所
                        tempId = TechData.Instance.techUpgradeData.currDictech.techTypeID;
                        break;
                    case rennotia.Help_Enum.TACTIC://参谋部
                        tempId = TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsID;
                        break;
                    case rennotia.Help_Enum.UNIT_UPDATE://军衔
                        tempId = ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.battleUnitID;
                        break;
                }
	
                NetSender.Instance.FactionCallHelp(helpType, tempId, delegate(Packet p)
				{
					var data = p.data as rennotia.Faction_Help_Res;
					if ( data.errorCode == 10000 )
					{
                        BuildingControl tempbuildControl = null;
                        switch (helpType)
                        {
                            case rennotia.Help_Enum.BUILDING:
                                // Every constructing or producing building with that id has
                                // canHelp cleared. The last match is the one whose button gets
                                // hidden.
                                foreach (var build in BuildingData.Instance.AllConstructingAndProducingBuild)
                                {
                                    if (build.buildingData.buildingID == tempId)
                                    {
                                        tempbuildControl = build;
                                        build.buildingData.upgradeData.canHelp = false;
                                    }
                                }
                                break;
                            case rennotia.Help_Enum.TECHT:
                                tempbuildControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TechCenter);
                                TechData.Instance.techUpgradeData.canHelp = false;
                                break;
                            case rennotia.Help_Enum.TACTIC:
                                tempbuildControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.TacticsCenter);
                                TacticsData.Instance.tacticsUpgradeData.canHelp = false;
                                break;
                            case rennotia.Help_Enum.UNIT_UPDATE:
                                tempbuildControl = BuildingData.Instance.GetBuildingByFunctionType(BuildingData.EBuildingFunctionType.UnitCenter);
                                ArmyData.Instance.battleUnitUpgradeData.canHelp = false;
                                break;
                        }
                        // The tip shows only when a host building was found; a success with no
                        // match shows nothing.
                        if (tempbuildControl != null)
                        {
                            // The button is always hidden with Help_Enum.BUILDING, whatever kind
                            // of help was asked for.
                            tempbuildControl.mUIHandler.ShowHelpBtn(false,rennotia.Help_Enum.BUILDING);

                            GUITips.ShowMessage(
                                LocalConfigManager.Instance.GetScriptWordByID(80000556, "您已向全体成员发出帮助请求"),
                                UIUtil.Color32Define.Green);
                        }
					}
				});
            };
        }

        public override void RepositionCompenent()
        {
            // Scale is 2 × shortSight / distance. For example, shortSight 10 at distance 40 gives
            // 0.5, so the button shrinks as the camera moves away.
            float distance = Vector3.Distance(Root3D.position, Camera.main.transform.position);
            transform.localScale = Vector3.one * (BaseCameraControl.Instance.cameraAxisControl.shortSight * 2) / distance;

        }

    }

}
