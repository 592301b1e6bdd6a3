// Stand-in for Unity's engine (part: Application — folders of this machine, platform, Quit, levels that
// load empty but for what the host builds on EngineHost.LevelLoaded; SystemInfo), written from the game's callers.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    /// <summary>
    /// Folders: dataPath is $GAME_DATA_PATH, else the folder that holds the game's resources folder
    /// (see Resources), else the current directory; persistentDataPath is $GAME_PERSISTENT_PATH, else
    /// ./persistent under the current directory; temporaryCachePath is ./cache under the current directory;
    /// streamingAssetsPath is dataPath/StreamingAssets. The platform is LinuxPlayer.
    /// </summary>
    public static class Application
    {
        private static string s_LoadedLevelName = string.Empty;
        private static int s_LoadedLevel;
        private static string s_PendingLevel;
        private static bool s_PendingAdditive;
        private static AsyncOperation s_PendingOperation;

        private static string Env(string name)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? null : v;
        }

        private static string Folder(string path)
        {
            Directory.CreateDirectory(path);
            return path.Replace('\\', '/');
        }

        public static string dataPath
        {
            get
            {
                string env = Env("GAME_DATA_PATH");
                if (env != null) return env.Replace('\\', '/').TrimEnd('/');
                string res = Resources.RootFolder();
                string parent = res != null && Directory.Exists(res) ? Path.GetDirectoryName(Path.GetFullPath(res).TrimEnd('/', '\\')) : null;
                return (parent ?? Environment.CurrentDirectory).Replace('\\', '/');
            }
        }

        public static string persistentDataPath
        {
            get { return Folder(Env("GAME_PERSISTENT_PATH") ?? Path.Combine(Environment.CurrentDirectory, "persistent")); }
        }

        public static string temporaryCachePath
        {
            get { return Folder(Path.Combine(Environment.CurrentDirectory, "cache")); }
        }

        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static string version { get { return "1.0"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        /// <summary>Calls OnApplicationQuit on the live components and makes EngineHost.Run return.</summary>
        public static void Quit()
        {
            if (EngineHost.s_QuitRequested) return;
            EngineHost.s_QuitRequested = true;
            Lifecycle.ApplicationQuit();
        }

        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        public static string loadedLevelName { get { return s_LoadedLevelName; } }

        /// <summary>Scenes are not written: at the end of the frame every object not kept by DontDestroyOnLoad is destroyed, and the level holds only what EngineHost.LevelLoaded builds.</summary>
        public static void LoadLevel(string name) { Request(name, false); }
        public static void LoadLevel(int index) { Request(index.ToString(), false); }
        public static AsyncOperation LoadLevelAsync(string levelName) { return Request(levelName, false); }
        public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return Request(levelName, true); }

        private static AsyncOperation Request(string name, bool additive)
        {
            if (s_PendingOperation != null) s_PendingOperation.Complete();
            s_PendingLevel = name;
            s_PendingAdditive = additive;
            s_PendingOperation = new AsyncOperation();
            return s_PendingOperation;
        }

        internal static void RunPendingLevelLoad()
        {
            if (s_PendingLevel == null) return;
            string name = s_PendingLevel;
            bool additive = s_PendingAdditive;
            AsyncOperation op = s_PendingOperation;
            s_PendingLevel = null;
            s_PendingOperation = null;
            if (!additive)
            {
                foreach (GameObject go in Scene.Objects())
                {
                    if (!go.m_Destroyed && go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad) Lifecycle.DestroyNow(go);
                }
                s_LoadedLevelName = name;
                int index;
                s_LoadedLevel = int.TryParse(name, out index) ? index : s_LoadedLevel + 1;
            }
            EngineHost.RaiseLevelLoaded(name);
            op.Complete();
        }

        internal static void ResetState()
        {
            s_LoadedLevelName = string.Empty;
            s_LoadedLevel = 0;
            s_PendingLevel = null;
            s_PendingOperation = null;
        }
    }

    public static class SystemInfo
    {
        /// <summary>Stays the same on this machine: derived from the machine name.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                using (System.Security.Cryptography.SHA1 sha = System.Security.Cryptography.SHA1.Create())
                {
                    byte[] hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
                    return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                }
            }
        }
        public static string deviceModel { get { return "PC"; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }

        /// <summary>This machine's memory in MB (from /proc/meminfo; 4096 when it can't be read).</summary>
        public static int systemMemorySize
        {
            get
            {
                try
                {
                    foreach (string line in File.ReadAllLines("/proc/meminfo"))
                    {
                        if (!line.StartsWith("MemTotal:", StringComparison.Ordinal)) continue;
                        string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        return (int)(long.Parse(parts[1]) / 1024);
                    }
                }
                catch (Exception)
                {
                }
                return 4096;
            }
        }
    }
}
