/*
 * Debug panel: three buttons on the right screen edge end the selected copy's battle with one, two
 * or three stars.
 */
using UnityEngine;
using rennotia;

public class EditorCopyDebug : MonoBehaviour
{
    void OnGUI()
    {
        if (GUI.Button(new Rect(Screen.width - 100, Screen.height / 2f - 100, 100, 50), LocalConfigManager.Instance.GetScriptWordByID(80001179, "1星通关"))) {
            RequestPVEBattleEndData(1);
        }
        if (GUI.Button(new Rect(Screen.width - 100, Screen.height / 2f - 50, 100, 50), LocalConfigManager.Instance.GetScriptWordByID(80001180, "2星通关"))) {
            RequestPVEBattleEndData(2);
        }
        if (GUI.Button(new Rect(Screen.width - 100, Screen.height / 2f, 100, 50), LocalConfigManager.Instance.GetScriptWordByID(80001181, "3星通关"))) {
            RequestPVEBattleEndData(3);
        }
    }

    public void RequestPVEBattleEndData(int star)
    {
        // Sends the battle end request for the selected copy. On reply, it refreshes copy data
        // from the server and then sets the game state to Copy.
        NetSender.Instance.Battle_End_Req(CopyData.Instance.selectCopyData.copyID, 1001, star, null, (Packet p) => {
            CopyData.Instance.UpdateDataFromServer(() => {
                GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Copy, false);
            });
        });
    }

    static NetManager.RevCallBackWithPacket battleEndCallBack = null;
    static System.Action clickCallback = null;

}
