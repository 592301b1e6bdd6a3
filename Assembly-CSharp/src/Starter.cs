/*
 * Bootstrap component: RequireComponent makes Unity add each listed manager to this GameObject,
 * and Start hands control to the state machine by entering the Initial state.
 */
using UnityEngine;

[RequireComponent(typeof(CoroutineManager), typeof(GameStatusManager), typeof(SoundManager))]
[RequireComponent(typeof(TimeManager), typeof(OrderManager))]
[RequireComponent(typeof(SceneManager))]
[RequireComponent(typeof(GUIManager), typeof(GameSettingManager))]
[RequireComponent(typeof(GameDataManager), typeof(BuglyInit), typeof(ObserverManager))]
[RequireComponent(typeof(FingerGestures))]
[RequireComponent(typeof(AntiCheatManager))]
[RequireComponent(typeof(ThirdSDKManager))]
public class Starter : MonoBehaviour
{

    void Awake()
    {
        // Keeps this object, and with it every required manager, alive across scene loads.
        DontDestroyOnLoad(this);
    }

    void Start()
    {
        Debug.Log("starter :--------------- starter()");
        GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Initial, false);
    }
}
