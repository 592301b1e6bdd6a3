// Stand-in for the FingerGestures plug-in (FingerGestures, its recognizers, gestures, enums and
// FingerGesturesExtensions), written from how the game's code calls it. No finger touches this
// machine: recognizers register themselves and hold their settings, and the one gesture made is a tap
// that the host or a test makes on an object (FingerGestures.Tap), which each tap recognizer hands on
// as the device's tap would; drags, pinches, twists and swipes never fire.
// Distances convert between pixels and centimetres at a fixed 160 dots per inch.
using System.Collections.Generic;
using UnityEngine;

public enum ContinuousGesturePhase
{
    None,
    Started,
    Updated,
    Ended,
}

public enum GestureRecognitionState
{
    Ready,
    Started,
    InProgress,
    Failed,
    Ended,
}

public enum DistanceUnit
{
    Pixels,
    Inches,
    Centimeters,
}

public enum TwistMethod
{
    Continuous,
    Discrete,
    Linear,
    Separation,
}

public class FingerGestures : MonoBehaviour
{
    public enum SwipeDirection
    {
        None = 0,
        Right = 1 << 0,
        Left = 1 << 1,
        Up = 1 << 2,
        Down = 1 << 3,
    }

    public class Finger
    {
        public int Index { get; internal set; }
    }

    public class FingerList
    {
        readonly List<Finger> list = new List<Finger>();

        public int Count { get { return list.Count; } }
        public Finger this[int index] { get { return list[index]; } }
    }

    internal static readonly List<GestureRecognizer> recognizers = new List<GestureRecognizer>();

    public static List<GestureRecognizer> RegisteredGestureRecognizers { get { return recognizers; } }

    /// <summary>
    /// A finger's tap on the object's collider (the host's or a test's call, as a finger would make
    /// it on the device): the finger is put on the collider (EngineHost.PutFinger: rays cast from its
    /// point of the screen hit it), each active tap recognizer raises its OnGesture event and sends
    /// "OnTap" to its object with a tap gesture at that point, and the finger is lifted.
    /// </summary>
    public static void Tap(GameObject go)
    {
        Tap(go, go.GetComponent<Collider>().bounds.center);
    }

    /// <summary>A finger's tap (as Tap(go)) on this point of the object's collider.</summary>
    public static void Tap(GameObject go, Vector3 point)
    {
        Vector2 at = EngineHost.PutFinger(go.GetComponent<Collider>(), point);
        try
        {
            foreach (GestureRecognizer r in recognizers.ToArray())
            {
                TapRecognizer tap = r as TapRecognizer;
                if (tap != null && tap.enabled && tap.gameObject.activeInHierarchy)
                    tap.Raise(new TapGesture { Position = at, State = GestureRecognitionState.Ended }, "OnTap");
            }
        }
        finally
        {
            EngineHost.PutFinger(null);
        }
    }

    /// <summary>The main direction (right, left, up or down) of a move on the screen.</summary>
    public static SwipeDirection GetSwipeDirection(Vector2 dir)
    {
        if (dir.x == 0f && dir.y == 0f)
            return SwipeDirection.None;
        if (Mathf.Abs(dir.x) >= Mathf.Abs(dir.y))
            return dir.x > 0f ? SwipeDirection.Right : SwipeDirection.Left;
        return dir.y > 0f ? SwipeDirection.Up : SwipeDirection.Down;
    }
}

public static class FingerGesturesExtensions
{
    const float Dpi = 160f;

    static float PerInch(DistanceUnit unit)
    {
        switch (unit)
        {
            case DistanceUnit.Inches: return 1f;
            case DistanceUnit.Centimeters: return 2.54f;
            default: return Dpi;
        }
    }

    public static float Convert(this float distance, DistanceUnit fromUnit, DistanceUnit toUnit)
    {
        return distance / PerInch(fromUnit) * PerInch(toUnit);
    }

    public static Vector2 Convert(this Vector2 v, DistanceUnit fromUnit, DistanceUnit toUnit)
    {
        float factor = Convert(1f, fromUnit, toUnit);
        return new Vector2(v.x * factor, v.y * factor);
    }

    /// <summary>A distance in pixels, in centimetres.</summary>
    public static float Centimeters(this float pixels)
    {
        return Convert(pixels, DistanceUnit.Pixels, DistanceUnit.Centimeters);
    }

    public static Vector2 Centimeters(this Vector2 pixels)
    {
        return Convert(pixels, DistanceUnit.Pixels, DistanceUnit.Centimeters);
    }
}

public class Gesture
{
    public ContinuousGesturePhase Phase;
    public Vector2 Position;
    public FingerGestures.FingerList Fingers = new FingerGestures.FingerList();
    public GestureRecognitionState State;
}

public class TapGesture : Gesture
{
}

public class DragGesture : Gesture
{
    public Vector2 DeltaMove;
}

public class PinchGesture : Gesture
{
    public float Delta;
}

public class TwistGesture : Gesture
{
    public float DeltaRotation;
}

public class SwipeGesture : Gesture
{
    public FingerGestures.SwipeDirection Direction;
    public Vector2 Move;
    public float Velocity;
}

public abstract class GestureRecognizer : MonoBehaviour
{
    protected void Awake()
    {
        FingerGestures.recognizers.Add(this);
    }

    protected void OnDestroy()
    {
        FingerGestures.recognizers.Remove(this);
    }
}

public abstract class GestureRecognizerTS<T> : GestureRecognizer where T : Gesture
{
    public delegate void GestureEventHandler(T gesture);

    public event GestureEventHandler OnGesture;

    /// <summary>The gesture recognised: the OnGesture event, then the message (OnTap …) to this object's scripts.</summary>
    internal void Raise(T gesture, string message)
    {
        if (OnGesture != null) OnGesture(gesture);
        gameObject.SendMessage(message, gesture, SendMessageOptions.DontRequireReceiver);
    }
}

public class TapRecognizer : GestureRecognizerTS<TapGesture>
{
}

public class DragRecognizer : GestureRecognizerTS<DragGesture>
{
}

public class PinchRecognizer : GestureRecognizerTS<PinchGesture>
{
}

public class TwistRecognizer : GestureRecognizerTS<TwistGesture>
{
    public TwistMethod Method = TwistMethod.Continuous;
}

public class SwipeRecognizer : GestureRecognizerTS<SwipeGesture>
{
}

public class FingerDownDetector : MonoBehaviour
{
}
