using UnityEngine;

/// <summary>
/// The countdown ring over a tactic on the battlefield (smoke, stun grenades, flares, care
/// package): it follows the tactic and shows the share of its time that is left.
/// </summary>
public class TacticsTimer3DControl : MonoBehaviour
{
    public UISprite progress;

    private TimeManager.Timer timer;

    public static TacticsTimer3DControl FactoryCreator(Transform parent)
    {
        TacticsTimer3DControl control = ResourceManager.Instance.LoadObjectWithTypeInArtResources<TacticsTimer3DControl>("Prefab/Battle/TacticsTimer3D");
        control.transform.parent = parent;
        control.transform.localPosition = new Vector3(0, 4, 0);
        if (control.progress == null)
        {
            control.progress = control.GetComponentInChildren<UISprite>();
        }
        control.UpdateTime(1);
        return control;
    }

    /// <summary>
    /// Follows the timer: each tick shows the remaining time over the whole duration.
    /// </summary>
    public void RegisterTimer(TimeManager.Timer timer)
    {
        this.timer = timer;
        timer.Register(OnTimerTick);
    }

    private void OnTimerTick(float remain, float passed, float delta)
    {
        float continueTime = timer.continueTime;
        UpdateTime(continueTime > 0 ? remain / continueTime : 0);
    }

    /// <summary>
    /// ratio is the share of time left, 1 when the tactic starts and 0 when it ends.
    /// </summary>
    public void UpdateTime(float ratio)
    {
        if (progress != null)
        {
            progress.fillAmount = Mathf.Clamp01(ratio);
        }
    }

    void OnDestroy()
    {
        if (timer != null)
        {
            timer.UnRegister(OnTimerTick);
            timer = null;
        }
    }
}
