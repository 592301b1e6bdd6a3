using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

/// <summary>
/// Static helpers of the UI: children, time texts (server times are Java milliseconds since
/// 1970, UTC), world to UI positions.
/// </summary>
public static class HelpUtil
{
    /// <summary>
    /// A number of seconds split into days, hours, minutes and seconds.
    /// </summary>
    public struct UITimeSpan
    {
        public int days;
        public int hours;
        public int minutes;
        public int seconds;

        /// <summary>
        /// hours holds the whole hours (days included), days the whole days.
        /// </summary>
        public void Format(int totalSeconds)
        {
            if (totalSeconds < 0)
                totalSeconds = 0;
            days = totalSeconds / 86400;
            hours = totalSeconds / 3600;
            minutes = totalSeconds % 3600 / 60;
            seconds = totalSeconds % 60;
        }
    }

    private static readonly DateTime javaEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Destroys every child of parent.
    /// </summary>
    public static void ClearChild(this Transform parent)
    {
        if (parent == null)
            return;
        List<GameObject> children = new List<GameObject>();
        foreach (Transform child in parent)
        {
            children.Add(child.gameObject);
        }
        foreach (GameObject go in children)
        {
            go.transform.parent = null;
            UnityEngine.Object.Destroy(go);
        }
    }

    /// <summary>
    /// transform.ActiveChildInSafe(...) form of UIUtil.ActiveChildInSafe.
    /// </summary>
    public static GameObject ActiveChildInSafe(this Transform RootItem, string ChildName, bool active)
    {
        return UIUtil.ActiveChildInSafe(RootItem, ChildName, active);
    }

    /// <summary>
    /// gameObject.SetLayerRecursively(...) form of LayerMaskDefine.SetLayerRecursively.
    /// </summary>
    public static void SetLayerRecursively(this GameObject go, int layer)
    {
        LayerMaskDefine.SetLayerRecursively(go, layer);
    }

    /// <summary>
    /// Adds to result every object under parent, at any depth, named name.
    /// </summary>
    public static void RecursiveChildsByName(Transform parent, string name, List<GameObject> result)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name)
            {
                result.Add(child.gameObject);
            }
            RecursiveChildsByName(child, name, result);
        }
    }

    /// <summary>
    /// "hh:mm:ss"; hours run on past 24.
    /// </summary>
    public static string GetTimeFormatInSeconds(int totalSeconds)
    {
        UITimeSpan span = default(UITimeSpan);
        span.Format(totalSeconds);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", span.hours, span.minutes, span.seconds);
    }

    /// <summary>
    /// Full: "hh:mm:ss"; Tips: the largest unit only ("2d", "3h", "5m", "9s").
    /// </summary>
    public static string TimeSpanFormat(int totalSeconds, ConstGUI.TimeSpanFormat format)
    {
        UITimeSpan span = default(UITimeSpan);
        span.Format(totalSeconds);
        if (format == ConstGUI.TimeSpanFormat.Tips)
        {
            if (span.days > 0)
                return span.days + "d";
            if (span.hours > 0)
                return span.hours + "h";
            if (span.minutes > 0)
                return span.minutes + "m";
            return span.seconds + "s";
        }
        return GetTimeFormatInSeconds(totalSeconds);
    }

    /// <summary>
    /// The position on the UI of a point of the scene: through the main camera to the screen,
    /// then through the UI camera back to the world.
    /// </summary>
    public static Vector3 WorldPositon2UIPosition(Vector3 worldPosition)
    {
        Vector3 screen = Camera.main.WorldToScreenPoint(worldPosition);
        screen.z = 0f;
        Vector3 ui = UICamera.mainCamera.ScreenToWorldPoint(screen);
        ui.z = 0f;
        return ui;
    }

    /// <summary>
    /// Strips NGUI's colour and style codes ([ff0000], [-], [b] ...) from a player's text.
    /// </summary>
    public static string ClearUILabelFlag(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        return Regex.Replace(text, @"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisu]|/?sub|/?sup|/?url(?:=[^\]]*)?|c|/c)\]", string.Empty);
    }

    private static DateTime JsTime2Local(long millis)
    {
        return javaEpoch.AddMilliseconds(millis).ToLocalTime();
    }

    public static string JsTime2CSharp(long millis)
    {
        return JsTime2Local(millis).ToString("yyyy-MM-dd HH:mm:ss");
    }

    public static string JsTime2CSharpWithoutYear(long millis)
    {
        return JsTime2Local(millis).ToString("MM-dd HH:mm:ss");
    }

    public static string JsTime2CSharpWithoutHour(long millis)
    {
        return JsTime2Local(millis).ToString("yyyy-MM-dd");
    }

    public static string JsTime2CSharpWithoutday(long millis)
    {
        return JsTime2Local(millis).ToString("HH:mm:ss");
    }

    public static string JsTime2CSharpWithoutSeconds(long millis)
    {
        return JsTime2Local(millis).ToString("yyyy-MM-dd HH:mm");
    }

    /// <summary>
    /// Local clock "HH:mm:ss.fff", for logs.
    /// </summary>
    public static string GetShortTime()
    {
        return DateTime.Now.ToString("HH:mm:ss.fff");
    }

    /// <summary>
    /// Now, in Java milliseconds.
    /// </summary>
    public static long GetCurrentMillis_Java()
    {
        return (long)(DateTime.UtcNow - javaEpoch).TotalMilliseconds;
    }
}
