using UnityEngine;

/// <summary>
/// The "battle starts" banner shown when the formation closes; BattleStatus waits 2 seconds on
/// it, and it hides itself after that time.
/// </summary>
public class GUIBattleStart : GUIWindow
{
    public float showTime = 2.0f;

    public override void Show(object data = null)
    {
        base.Show(data);
        CancelInvoke("Hide");
        Invoke("Hide", showTime);
    }
}
