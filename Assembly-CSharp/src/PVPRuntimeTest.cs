/*
 * Debug GUI with two buttons that call GameSettingManager's background and foreground handlers, so
 * the PVP flow can be exercised as if the game left and returned.
 */
using UnityEngine;

public class PVPRuntimeTest : MonoBehaviour 
{

    void OnGUI()
    {
        if (GUI.Button(new Rect(0, 0, 100, 50), LocalConfigManager.Instance.GetScriptWordByID(80000016, "断网")))
        {
            GameSettingManager.Instance.OnGameEnterBackground();
        }
        if (GUI.Button(new Rect(0, 200, 100, 50), LocalConfigManager.Instance.GetScriptWordByID(80000017, "连网")))
        {
            GameSettingManager.Instance.OnGameEnterForeground();
        }
    }

}
