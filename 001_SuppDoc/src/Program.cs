/*
 * Starts the application as a single instance. If another process runs this same executable, it
 * shows a message, activates that copy's window and exits. Otherwise it loads settings, runs
 * initialization, and opens the main form only when initialization succeeds.
 */
using Class_SUPP;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace SuppDoc
{
    internal static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Process runningInstance;

            runningInstance = ProcessDealWith.RunningInstance(Assembly.GetExecutingAssembly().Location.Replace("/", @"\"));
            if (runningInstance != null)
            {
                MessageBox.Show("程式已執行!!");
                ProcessDealWith.HandleRunningInstance(runningInstance);
                Application.Exit();
                // Environment.Exit ends the process at once with the current exit code, so Main
                // goes no further.
                Environment.Exit(Environment.ExitCode);
            }
            else
            {
                Class_PublicVar.GetPropertiesSettingsDefault();

                if (Class_PublicVar.InitProgram() == false)
                {
                    Application.Exit();
                    return;
                }

                Application.Run(new Form_Supp());
            }
        }
    }
}
