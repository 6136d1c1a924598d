/*
 * Finds another running copy of a program by matching its process name and executable path, brings
 * that copy's window to the front through User32 calls, and offers a blocking delay. Both
 * RunningInstance overloads scan the processes that share the current process's name, skip the
 * current one, and return the first whose main module path equals the target path, or null. A
 * non-null result can be passed to HandleRunningInstance, which restores and activates that
 * process's main window.
 */
namespace SuppDoc
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;

    public static class ProcessDealWith
    {
        /// <summary>
        /// Show-command values for the cmdShow argument of ShowWindowAsync.
        /// </summary>
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWNORMAL = 1;

        [DllImport("User32.dll", EntryPoint="SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("User32.dll", EntryPoint="ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        /// <summary>
        /// 檢視進程是否開啟(同時判斷是否同一檔案)
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            Process currentProcess = Process.GetCurrentProcess();
            // GetProcessesByName matches the name without folder or extension, so copies started
            // from other folders also appear here and are told apart only by path.
            foreach (Process process in Process.GetProcessesByName(currentProcess.ProcessName))
            {
                string.Format("PId={0}{1},CId={2}{3},LocName={4}{5},CName={6}{7}", new object[] { process.Id, Environment.NewLine, currentProcess.Id, Environment.NewLine, Assembly.GetExecutingAssembly().Location.Replace("/", @"\"), Environment.NewLine, currentProcess.MainModule.FileName, Environment.NewLine });
                // The current process is skipped by Id; another one counts only when it runs this
                // same file. The path test uses backslashes because MainModule.FileName reports a
                // Windows path.
                if ((process.Id != currentProcess.Id) && (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName))
                {
                    return process;
                }
            }
            // Null means no other process runs the same executable.
            return null;


        }

        /// <summary>
        /// 檢視檔案是否執行中
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance(string FileName)
        {
            Process currentProcess = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(currentProcess.ProcessName))
            {
                string.Format("PId={0}{1},CId={2}{3},LocName={4}{5},CName={6}{7}", new object[] { process.Id, Environment.NewLine, currentProcess.Id, Environment.NewLine, FileName.Replace("/", @"\"), Environment.NewLine, currentProcess.MainModule.FileName, Environment.NewLine });
                // Only slashes are normalized, and the == test is case-sensitive, so FileName must
                // match the reported path exactly, including letter case.
                if ((process.Id != currentProcess.Id) && (FileName.Replace("/", @"\") == process.MainModule.FileName))
                {
                    return process;
                }
            }
            return null;
        }

        public static void HandleRunningInstance(Process instance)
        {
            // SW_SHOWNORMAL restores a minimized window. The async call does not wait on the other
            // process's message loop.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// 延遲時間
        /// </summary>
        /// <param name="timeout">毫秒,一秒=1000毫秒</param>
        public static void Delay(int timeout)
        {
            // Blocks the calling thread for timeout milliseconds; if called on the UI thread, the
            // window stops responding until it returns.
            Thread.Sleep(timeout);
        }
    }
}
