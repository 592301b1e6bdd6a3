/*
 * Campaign map state: on entry it clears all windows, refreshes copy data from the server, then
 * shows GUICopy and sets up camera, music and any map jump a task asked for; leaving hides all
 * windows.
 */
using UnityEngine;
using System.Collections;

public class CopyStatus : GameStatus
{
    public CopyStatus()
    {

    }
       
    public override void Resume(GameStatusManager.EGameState fromState, System.Action ok)
    {
        GUIManager.Instance.HideAllWindows();
        CopyData.Instance.UpdateDataFromServer(() =>
        {
            GUIManager.Instance.ShowWindowAsync<GUICopy>(null, (gui) =>
            {
                // ok runs before the rest of the setup, and the unit shortage tip is delayed a
                // second so it appears after the window is up.
                ok();
                CoroutineManager.Instance.StartCoroutine(DelayBattleUnitShortage());
                CopyCameraControl.Instance.Initialize();
                SoundManager.Instance.PlayCopyMusic();
                // A positive id means a task asked to enter a specific copy for review, so the map
                // is moved to it.
                int copyId = CopyData.Instance.IsTaskEnterCopyReview();
                if(copyId > 0)
                {
                    CopyMapControl.Instance.SetToCopyMap(copyId);
                }
            });
            
            // This guide notification runs as soon as the server data arrives, without waiting for
            // GUICopy to finish showing.
            if(GuideManager2.instance.ableGuide)
            {
                GuideManager2.instance.mGuideStepListForReplenish.IsBattleStatusFromCopy = true;
                GuideObserverManager.Instance.Notify(GuideObserverManager.EType.CopyStatusResume);
            }
        });


    }

    public override void BeforeRelease(GameStatusManager.EGameState toState)
    {
        GUIManager.Instance.HideAllWindows();
    }

    /// <summary>
    /// Loads the Animation_Show scene additively and calls callback once it has loaded; the battle
    /// id is only logged.
    /// </summary>
    private void LoadParadeGround(System.Action callback)
    {
        string exisScene = "Animation_Show";
        int cityId = CopyData.Instance.selectBattleData.battleID;
        Debug.LogWarning(cityId + " ---------------");
        SceneManager.Instance.LoadLevelAdditiveAsync(exisScene, null, delegate(string scene)
        {
            
            callback();
        });
    }

    IEnumerator DelayBattleUnitShortage()
    {
        yield return new WaitForSeconds(1);
        //未上阵部队，提示
        if (!ArmyData.Instance.PlayerHasBattleUnits)
        {
            GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000062, "作战单位不足"), UIUtil.Color32Define.Green);
        }
    }

}
