/*
 * Static helpers for editor and tooling work on Windows. They read and write text files in a
 * chosen encoding, build paths relative to Application.dataPath, launch files or batch scripts
 * through Process, and copy folders recursively. The two Excel export methods chain these
 * together. Each writes its data to noname.txt under the data path; the simpler one opens that
 * file, while the NPC one generates a batch file that passes the workbook path and text path to a
 * helper program, runs it to completion, and then opens the workbook.
 */
using UnityEngine;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>
/// Utility class for controlling files 
/// </summary>
public class FileUtil
{

    /// <summary>
    /// Load a file and save its contents into a string.
    /// </summary>
    /// <param name="path">Path.</param>
	public static string ReadFile2String(string path)
	{
		// Reads the whole file as UTF-8. FileMode.Open throws if the file is missing, and the
		// using blocks close the stream on every path.
		string retStr = string.Empty;
		using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
		{
			using (StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("utf-8")))
			{
				retStr = sr.ReadToEnd();
			}
		}

		return retStr;
	}

    #region 根据本地情况指定路径
    /// <summary>
    /// 编辑器 策划 本地路径
    /// </summary>
    public static string GetConfigEditorPath(string name)
    {
        // Goes up three parent steps from the Assets folder. The name is appended without any
        // separator handling.
        return UnityEngine.Application.dataPath + "/../../../design/" + name;
    }
    /// <summary>
    /// 代码 本地 策划决定配置资源路径
    /// </summary>
    public static string GetConfigResourcesPath(string name)
    {
        return UnityEngine.Application.dataPath + "/Design/Resources/" + name;
    }
    #endregion
    #region 向配置中心同步数据
    /// <summary>
    /// 通过命令向策划excel上copy 数据
    /// </summary>
    public static void ExcuteCopyArrow2ExcelCMD(string data)
    {
        // Overwrites any earlier noname.txt, then opens it with the program the shell associates
        // with .txt.
        CreateTextFile(UnityEngine.Application.dataPath + "/noname.txt", data, "utf-8");
        OpenCustomFile(UnityEngine.Application.dataPath + "/noname.txt");
    }
    /// <summary>
    /// 通过命令向策划excel上copy NPC数据
    /// </summary>
    public static void ExcuteCopyNPC2ExcelCMD(int copyID, string npc, string trench, string blockhouse, int costTroops)
    {
        // Fields are joined with '#'; for example 12, a, b, c, 300 give "12#a#b#c#300". Nothing is
        // escaped, so a '#' inside a string adds an extra field.
        string s = copyID + "#" + npc + "#" + trench + "#" + blockhouse + "#" + costTroops;

        string txtpath = UnityEngine.Application.dataPath + "/noname.txt";

        CreateTextFile(txtpath, s, "utf-8");

        string batpath = UnityEngine.Application.dataPath + "/../../tools/tool/ExcelHelpUtil/ExcelHelpUtil/bin/Debug/bat.bat";

        string exclepath = UnityEngine.Application.dataPath + "/../../../design/副本/副本总表.xls";


        // The batch stores both paths in variables, passes them to the helper, and ends with pause
        // so its window waits for a key. The script file is written in gb2312 instead of UTF-8.
        string Batcontent = string.Format("SET excel={0}\r\n", exclepath);
        Batcontent += string.Format("SET txt={0}\r\n", txtpath);
        Batcontent += string.Format("ExcelHelpUtil.exe %excel% %txt%\r\n");
        Batcontent += "pause";

        CreateTextFile(batpath, Batcontent, "gb2312");

        // Blocks until the batch exits, which with the trailing pause means until its window is
        // dismissed; only then is the workbook opened.
        ExcuteCMDFile(batpath);

        OpenCustomFile(exclepath);
    }

    public static void ExcuteCMDFile(string path)
    {
        System.Diagnostics.Process proc = new System.Diagnostics.Process();

        System.IO.FileInfo file = new System.IO.FileInfo(path);
        // Runs in the batch file's own folder, so the bare helper executable name in the script
        // resolves there.
        proc.StartInfo.WorkingDirectory = file.Directory.FullName;
        proc.StartInfo.FileName = path;
        proc.StartInfo.CreateNoWindow = false;
        proc.Start();
        proc.WaitForExit();
    }
    #endregion



    /// <summary>
    /// Runs the command through cmd /c and returns what it writes to standard output. ReadToEnd
    /// returns only when that stream closes, normally when the command ends.
    /// </summary>
    public static string RunCMD(string command)
    {

        Process p = new Process();
        p.StartInfo.FileName = "cmd.exe";
        p.StartInfo.Arguments = "/c " + command;

        p.StartInfo.UseShellExecute = false;
        p.StartInfo.RedirectStandardInput = true;
        p.StartInfo.RedirectStandardOutput = true;
        p.StartInfo.RedirectStandardError = true;
        p.StartInfo.CreateNoWindow = true;
        p.Start();
        string output = p.StandardOutput.ReadToEnd();
        return output;

    }
    #region WriteFile
    /// <summary>
    /// 创建带UTF-8无bom头的文件
    /// </summary>
    public static void CreateTextFileUTF_8_NoBOM(string pathFile, string content)
    {
        UTF8Encoding utf8 = new UTF8Encoding(false); //创建不带BOM头的的UTF-8编码对象

        // FileMode.Create truncates an existing file or creates a new one.
        FileStream fs = new FileStream(pathFile, FileMode.Create);

        StreamWriter sw = new StreamWriter(fs, utf8);

        sw.Write(content);

        sw.Flush();

        sw.Close();

        fs.Close();

    }

    /// <summary>
    /// Create a file and save a string as its contents.
    /// </summary>
    /// <param name="path">Path.</param>
    /// <param name="content">Content.</param>
    public static void CreateTextFile(string path, string content, string encode = "utf-8")
	{
        // encode is any name Encoding.GetEncoding accepts, and unknown names throw. The "utf-8"
        // encoding from GetEncoding writes a byte order mark, unlike CreateTextFileUTF_8_NoBOM.
        FileStream fs = new FileStream(path, FileMode.Create);

        StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding(encode));

        sw.Write(content);

        sw.Flush();

        sw.Close();

        fs.Close();
    }

    /// <summary>
    /// Open a file in defined occasion.
    /// </summary>
    /// <param name="path">Path.</param>
    public static void OpenCustomFile(string path)
	{
		// Hands the path to the OS shell, which opens it with its associated program; the call
		// returns without waiting.
		Process.Start(path);
	}

	/// <summary>
	/// Create a file and open it.
	/// </summary>
	/// <param name="path">Path.</param>
	/// <param name="content">Content.</param>
	public static void CreateAndOpenFile(string path, string content)
	{
		// Writes UTF-8 through the default encode argument, then opens the file.
		CreateTextFile(path, content);
		OpenCustomFile(path);
	}


    #endregion
    #region Folder
    /// <summary>
    /// Copies the directory.
    /// </summary>
    /// <param name="from">From.</param>
    /// <param name="to">To.</param>
    /// <param name="filter2remove">Filter2remove.</param>
    public static void CopyDirectory(string from, string to, string[] filter2remove = null)
    {
        // Recursively mirrors from into to, skipping Unity .meta files and filtered entries, and
        // overwrites existing target files. An exception is logged and stops the rest of the
        // folder where it happened, leaving that folder partly copied.
        try
        {
            if (!Directory.Exists(to))
            {
                Directory.CreateDirectory(to.Trim());
            }
            string[] sourceFileOrDirectories = Directory.GetFileSystemEntries(from);
            foreach (string fromFileOrDirectory in sourceFileOrDirectories)
            {
                if (fromFileOrDirectory.EndsWith(".meta"))
                {
                    continue;
                }

                if (filter2remove != null)
                {
                    bool needFilterDirectory = false;
                    foreach (string filter in filter2remove)
                    {
                        // A filter is a substring test on the full source path, so text matching
                        // the root folder's own path skips every entry.
                        if (fromFileOrDirectory.Contains(filter))
                        {
                            needFilterDirectory = true;
                            break;
                        }
                    }
                    if (needFilterDirectory)
                    {
                        continue;
                    }
                }

                if (Directory.Exists(fromFileOrDirectory))
                {
                    // Names are taken after the last backslash and joined with one, so this relies
                    // on Windows-style paths.
                    string toFileOrDirectory = to + "\\" + fromFileOrDirectory.Substring(fromFileOrDirectory.LastIndexOf("\\") + 1);
                    if (!Directory.Exists(toFileOrDirectory))
                    {
                        Directory.CreateDirectory(toFileOrDirectory);
                    }
                    CopyDirectory(fromFileOrDirectory, toFileOrDirectory, filter2remove);
                }
                else
                {
                    string fileName = fromFileOrDirectory.Substring(fromFileOrDirectory.LastIndexOf("\\") + 1);
                    string toFileOrDirectory = to + "\\" + fileName;
                    // The overwrite flag replaces an existing file; the plain Copy runs only when
                    // the target is absent.
                    if (File.Exists(toFileOrDirectory))
                    {
                        File.Copy(fromFileOrDirectory, toFileOrDirectory, true);
                    }
                    else
                    {
                        File.Copy(fromFileOrDirectory, toFileOrDirectory);
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
    }
#endregion



}
