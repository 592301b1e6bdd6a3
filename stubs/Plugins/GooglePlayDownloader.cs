// Stand-in for the Google Play expansion-file (OBB) downloader plug-in, written from how the
// game's code calls it (ObbStarter.cs). A plain stand-in: this machine is not Android, so there
// is no expansion file and nothing to fetch.
public static class GooglePlayDownloader
{
    public static bool RunningOnAndroid() { return false; }
    public static string GetExpansionFilePath() { return null; }
    public static string GetMainOBBPath(string expansionFilePath) { return null; }
    public static void FetchOBB() { }
}
