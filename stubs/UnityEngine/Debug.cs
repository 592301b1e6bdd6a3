// Stand-in for Unity's engine (part: Debug — messages to the console), written from the game's callers.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    /// <summary>Writes to the console (warnings and errors to standard error) and hands each message to EngineHost.LogMessage.</summary>
    public static class Debug
    {
        private static readonly object s_Lock = new object();

        private static void Write(LogType type, string text, string trace)
        {
            lock (s_Lock)
            {
                if (type == LogType.Log) Console.Out.WriteLine(text);
                else Console.Error.WriteLine((type == LogType.Warning ? "Warning: " : type == LogType.Exception ? "Exception: " : "Error: ") + text);
            }
            EngineHost.RaiseLog(text, trace ?? string.Empty, type);
        }

        private static string Text(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { Write(LogType.Log, Text(message), null); }
        /// <summary>
        /// The context object is ignored here, while Unity's console uses it to select that object.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, Text(message), null); }
        public static void LogWarning(object message) { Write(LogType.Warning, Text(message), null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, Text(message), null); }
        public static void LogError(object message) { Write(LogType.Error, Text(message), Environment.StackTrace); }
        public static void LogError(object message, Object context) { Write(LogType.Error, Text(message), Environment.StackTrace); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.ToString(), exception.StackTrace); }
        public static void LogException(Exception exception, Object context) { LogException(exception); }

        /// <summary>
        /// Nothing is drawn here, while Unity draws the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }

        /// <summary>
        /// Fixed at true here, while Unity gives true only in the editor and development builds.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }
    }
}
