/*
 * Abstract base for preference settings, which subclasses load and save using a file name and
 * path.
 */
using UnityEngine;

/// <summary>
/// 偏好设置
/// </summary>
public abstract class PreferSetting
{
    public string FileName
    {
        get;
        set;
    }

    public string FullPath
    {
        get;
        set;
    }

    public abstract void LoadSettings();

    public abstract void SaveSettings();
}
