/*
 * Clears Internet Explorer browsing data by running RunDll32 against InetCpl.cpl through a hidden
 * cmd.exe; the two public methods differ only in the flag value they pass.
 */
using System.Diagnostics;

namespace GetData
{
    /// <summary>
    /// 清除IE相关文件
    /// </summary>
    public class ClearCache
    {
        private static void RunCmd(string cmd)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // The command is typed into the shell's redirected input and followed by exit so the
            // shell ends after running it, and RunCmd returns without waiting for either.
            p.StandardInput.WriteLine(cmd);
            p.StandardInput.WriteLine("exit");
        }

        /// <summary>
        /// 删除临时文件
        /// </summary>
        public static void DelCache()
        { 
            RunCmd("RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 8");
        }

        /// <summary>
        /// 删除所有文件
        /// </summary>
        public static void DelCacheAll()
        {
            RunCmd("RunDll32.exe InetCpl.cpl,ClearMyTracksByProcess 255");
        }
    }
}
