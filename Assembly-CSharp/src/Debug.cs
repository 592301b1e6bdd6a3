/// <summary>
/// The game's logger. Declared in the global namespace, it stands before UnityEngine.Debug in
/// every file that says "using UnityEngine;" and hands each message on to it.
/// </summary>
public static class Debug
{
    /// <summary>
    /// Debug mode: off at start, switched on by the hidden drag on the login pages; shows extra
    /// information (role id, packet contents).
    /// </summary>
    public static bool isEnableDebug = false;

    public static void Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    public static void LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    /// <summary>
    /// Network traffic log of NetManager (LOG_NET).
    /// </summary>
    public static void LogNet(object message)
    {
        UnityEngine.Debug.Log(message);
    }
}
