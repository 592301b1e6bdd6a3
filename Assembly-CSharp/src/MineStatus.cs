/*
 * Mine map state: after GUIMine is shown it sets up camera, fog, every mine and zone building in
 * the scene and the player's mine data, runs the mine and defence guide handlers, then reports
 * ready. Leaving destroys those same buildings, releases fog and hides the two mine windows.
 */
using UnityEngine;

public class MineStatus : GameStatus
{
    private MineBuildingControl[] buildings;
	private ZoneBuildingControl[] zoneBuildings;


    public MineStatus()
    {

    }

    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        GUIManager.Instance.ShowWindowAsync<GUIMine>(null, (wnd) =>
        {
            MineCameraControl.Instance.Initialize();
            
            ResourceMineData.Instance.Release();

            FOWManager.Instance.Initialize();
            //初始化各个建筑和资源采集信息
            InitBuildingControl();
            //加载玩家的资源采集信息
            ResourceMineData.Instance.UpdateMineDataFromServer();
			
			//尝试显示复苏指引
			GuideManager2.instance.guideStepListFor_Mine.guiWindowShowHandler(wnd);
			
            //资源防御指引
            GuideManager2.instance.mGuideStepListForDefend.guiWindowShowHandler(wnd);

            // ok is reported only after all setup above, so the state is ready once buildings and
            // guide handlers are in place.
            base.Resume(fromState, ok);
                
            if (GuideManager.Instance.ableGuide)
            {
                GuideManager.Instance.isGameStatusReady = true;
            }
        });
    }

    private void InitBuildingControl()
    {
        // Buildings are found in the scene each time the state resumes and kept so BeforeRelease
        // destroys the same set.
        buildings = GameObject.FindObjectsOfType<MineBuildingControl>();
        foreach (var building in buildings)
        {
            building.Initialize();
        }
		
		zoneBuildings = GameObject.FindObjectsOfType<ZoneBuildingControl>();
        foreach (var building in zoneBuildings)
        {
            building.Initialize();
        }
    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        // Relies on Resume's window callback having filled both arrays.
        foreach (var building in buildings)
        {
            building.Destroy();
        }
        foreach (var building in zoneBuildings)
        {
            building.Destroy();
        }

        FOWManager.Instance.Release();

        GUIManager.Instance.HideWindow<GUIMine>();  
        GUIManager.Instance.HideWindow<GUIMineDialog>();
    }
}
