// Stand-in for the iTween plug-in (global class iTween), written from how the game's code calls
// it: Hash, MoveTo, ValueTo, ScaleFrom, ShakePosition, ShakeRotation, Stop, Pause and EaseType,
// with the keys "position", "islocal", "time", "delay", "easetype", "from", "to", "amount",
// "onupdate"/"onupdatetarget" and "oncomplete"/"oncompletetarget"/"oncompleteparams".
// Each tween is an iTween component on the moved object; it moves its value on the frame loop
// (Update) and calls the onupdate and oncomplete methods by name, then removes itself.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only these five ease types exist in this stub, while the real iTween has many more.
    /// </summary>
    public enum EaseType
    {
        linear,
        easeInOutQuad,
        easeInOutQuart,
        easeOutExpo,
        easeOutBounce,
    }

    enum Kind
    {
        Move,
        Value,
        Scale,
        ShakePosition,
        ShakeRotation,
    }

    Kind kind;
    float time = 1f;
    float delay;
    EaseType easeType = EaseType.easeOutExpo;
    bool isLocal;
    object from;
    object to;
    Vector3 amount;
    Vector3 original;
    string onUpdate;
    GameObject onUpdateTarget;
    string onComplete;
    GameObject onCompleteTarget;
    object onCompleteParams;
    float elapsed;
    bool paused;
    bool finished;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(args.Length / 2);
        // An odd trailing argument is silently dropped here, while the real iTween logs an error
        // for an odd count and returns null.
        for (int i = 0; i + 1 < args.Length; i += 2)
            table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = Launch(target, Kind.Move, args);
        Transform t = target.transform;
        tween.from = tween.isLocal ? t.localPosition : t.position;
        // Only the "position" key sets the goal here; keys the real iTween honours for MoveTo,
        // such as "x", "y", "z", "speed" or "looptype", are ignored.
        tween.to = args.ContainsKey("position") ? ToVector3(args["position"]) : (Vector3)tween.from;
    }

    public static void ValueTo(GameObject target, Hashtable args)
    {
        iTween tween = Launch(target, Kind.Value, args);
        tween.from = args["from"];
        tween.to = args["to"];
    }

    public static void ScaleFrom(GameObject target, Vector3 scale, float time)
    {
        iTween tween = Launch(target, Kind.Scale, Hash("time", time));
        tween.from = scale;
        tween.to = target.transform.localScale;
        target.transform.localScale = scale;
    }

    public static void ShakePosition(GameObject target, Hashtable args)
    {
        iTween tween = Launch(target, Kind.ShakePosition, args);
        tween.original = target.transform.localPosition;
    }

    public static void ShakeRotation(GameObject target, Hashtable args)
    {
        iTween tween = Launch(target, Kind.ShakeRotation, args);
        tween.original = target.transform.localEulerAngles;
    }

    /// <summary>Stops and removes every tween on the object.</summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            tween.finished = true;
            Destroy(tween);
        }
    }

    /// <summary>Pauses every tween on the object.</summary>
    public static void Pause(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
            tween.paused = true;
    }

    static iTween Launch(GameObject target, Kind kind, Hashtable args)
    {
        // A new tween is always added beside any running ones here, while the real iTween's
        // conflict check stops an older tween of the same kind on the object.
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        if (args.ContainsKey("time")) tween.time = Convert.ToSingle(args["time"]);
        if (args.ContainsKey("delay")) tween.delay = Convert.ToSingle(args["delay"]);
        if (args.ContainsKey("easetype")) tween.easeType = ToEaseType(args["easetype"]);
        if (args.ContainsKey("islocal")) tween.isLocal = (bool)args["islocal"];
        if (args.ContainsKey("amount")) tween.amount = ToVector3(args["amount"]);
        tween.onUpdate = args["onupdate"] as string;
        tween.onUpdateTarget = args["onupdatetarget"] as GameObject;
        tween.onComplete = args["oncomplete"] as string;
        tween.onCompleteTarget = args["oncompletetarget"] as GameObject;
        tween.onCompleteParams = args["oncompleteparams"];
        return tween;
    }

    static EaseType ToEaseType(object value)
    {
        if (value is EaseType)
            return (EaseType)value;
        return (EaseType)Enum.Parse(typeof(EaseType), value.ToString(), true);
    }

    static Vector3 ToVector3(object value)
    {
        if (value is Vector2)
            return (Vector2)value;
        if (value is Transform)
            return ((Transform)value).position;
        return (Vector3)value;
    }

    void Update()
    {
        if (paused || finished)
            return;
        if (from == null && (kind == Kind.Move || kind == Kind.Scale || kind == Kind.Value))
        {
            // A copy made by Instantiate: the tween's settings are not copied with it.
            finished = true;
            Destroy(this);
            return;
        }
        // Time is always scaled here, because the real iTween's "ignoretimescale" key is not read.
        elapsed += Time.deltaTime;
        if (elapsed < delay)
            return;
        float t = time > 0f ? Mathf.Clamp01((elapsed - delay) / time) : 1f;
        Apply(t, Ease(easeType, t));
        if (t >= 1f)
        {
            finished = true;
            if (!string.IsNullOrEmpty(onComplete))
            {
                GameObject receiver = onCompleteTarget != null ? onCompleteTarget : gameObject;
                receiver.SendMessage(onComplete, onCompleteParams, SendMessageOptions.DontRequireReceiver);
            }
            Destroy(this);
        }
    }

    void Apply(float t, float e)
    {
        Transform tr = transform;
        switch (kind)
        {
            case Kind.Move:
                Vector3 pos = Vector3.Lerp((Vector3)from, (Vector3)to, e);
                if (isLocal)
                    tr.localPosition = pos;
                else
                    tr.position = pos;
                break;
            case Kind.Scale:
                tr.localScale = Vector3.Lerp((Vector3)from, (Vector3)to, e);
                break;
            case Kind.ShakePosition:
                tr.localPosition = t >= 1f ? original : original + Shake(1f - t);
                break;
            case Kind.ShakeRotation:
                tr.localEulerAngles = t >= 1f ? original : original + Shake(1f - t);
                break;
            case Kind.Value:
                object value = Interpolate(from, to, e);
                if (!string.IsNullOrEmpty(onUpdate))
                {
                    GameObject receiver = onUpdateTarget != null ? onUpdateTarget : gameObject;
                    receiver.SendMessage(onUpdate, value, SendMessageOptions.DontRequireReceiver);
                }
                break;
        }
    }

    Vector3 Shake(float strength)
    {
        return new Vector3(
            UnityEngine.Random.Range(-amount.x, amount.x) * strength,
            UnityEngine.Random.Range(-amount.y, amount.y) * strength,
            UnityEngine.Random.Range(-amount.z, amount.z) * strength);
    }

    static object Interpolate(object a, object b, float e)
    {
        if (a is Vector3 || b is Vector3)
            return Vector3.Lerp(ToVector3(a), ToVector3(b), e);
        if (a is Vector2)
        {
            Vector2 va = (Vector2)a, vb = (Vector2)b;
            return new Vector2(va.x + (vb.x - va.x) * e, va.y + (vb.y - va.y) * e);
        }
        if (a is Color)
            return Color.Lerp((Color)a, (Color)b, e);
        float fa = Convert.ToSingle(a), fb = Convert.ToSingle(b);
        float f = fa + (fb - fa) * e;
        if (a is int && b is int)
            return (int)Math.Round(f);
        return f;
    }

    static float Ease(EaseType type, float t)
    {
        switch (type)
        {
            case EaseType.easeInOutQuad:
                return t < 0.5f ? 2f * t * t : 1f - (-2f * t + 2f) * (-2f * t + 2f) / 2f;
            case EaseType.easeInOutQuart:
                return t < 0.5f ? 8f * t * t * t * t : 1f - (float)Math.Pow(-2f * t + 2f, 4) / 2f;
            case EaseType.easeOutExpo:
                return t >= 1f ? 1f : 1f - (float)Math.Pow(2f, -10f * t);
            case EaseType.easeOutBounce:
                if (t < 1f / 2.75f)
                    return 7.5625f * t * t;
                if (t < 2f / 2.75f)
                {
                    t -= 1.5f / 2.75f;
                    return 7.5625f * t * t + 0.75f;
                }
                if (t < 2.5f / 2.75f)
                {
                    t -= 2.25f / 2.75f;
                    return 7.5625f * t * t + 0.9375f;
                }
                t -= 2.625f / 2.75f;
                return 7.5625f * t * t + 0.984375f;
            default:
                return t;
        }
    }
}
