using UnityEngine;
using System.Globalization;

/// <summary>
/// String parsing of config and editor values. A vector is written "x,y,z" (brackets and spaces
/// around the numbers are allowed when read).
/// </summary>
public static class StrParser
{
    public static Vector3 ParseVec3(string str)
    {
        if (string.IsNullOrEmpty(str))
            return Vector3.zero;
        string[] parts = str.Trim('(', ')', '[', ']', ' ').Split(',');
        Vector3 ret = Vector3.zero;
        if (parts.Length > 0) ret.x = ParseFloat(parts[0]);
        if (parts.Length > 1) ret.y = ParseFloat(parts[1]);
        if (parts.Length > 2) ret.z = ParseFloat(parts[2]);
        return ret;
    }

    private static float ParseFloat(string str)
    {
        float f;
        float.TryParse(str.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out f);
        return f;
    }

    public static string ParseVec3ToJsonString(Vector3 v)
    {
        return v.x.ToString(CultureInfo.InvariantCulture) + "," + v.y.ToString(CultureInfo.InvariantCulture) + "," + v.z.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// As ParseVec3ToJsonString, with two decimals.
    /// </summary>
    public static string ParseVec3ToJsonStringF2(Vector3 v)
    {
        return v.x.ToString("F2", CultureInfo.InvariantCulture) + "," + v.y.ToString("F2", CultureInfo.InvariantCulture) + "," + v.z.ToString("F2", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A decimal integer, or defaultValue when str is none.
    /// </summary>
    public static int ParseDecInt(string str, int defaultValue)
    {
        int ret;
        if (str != null && int.TryParse(str.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out ret))
            return ret;
        return defaultValue;
    }

    public static string ParseStr(string str)
    {
        return str == null ? string.Empty : str.Trim();
    }

    /// <summary>
    /// "true" (any case) or a non-zero number is true.
    /// </summary>
    public static bool ParseBool(string str)
    {
        if (string.IsNullOrEmpty(str))
            return false;
        str = str.Trim();
        bool b;
        if (bool.TryParse(str, out b))
            return b;
        return ParseDecInt(str, 0) != 0;
    }
}
