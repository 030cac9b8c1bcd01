/*
 * Runs the application only if no other copy already holds the named mutex. It then checks for the
 * primary configuration and either shows the main form or reports the problem and starts a
 * process.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using SuperAssistant;
using System.Threading;



namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createnew;
            // createnew is true only when this call created the mutex; the name comes from the
            // string table.
            Mutex mutex = new Mutex(true, StringResources.StringTable.Lookup(10274), out createnew);

            if (createnew)
            {
                if (!LicenseChecks.LicenseChecker.CheckPrimaryConfigExists())
                {
                    if (!LicenseChecks.LicenseChecker.CheckSecondaryConfigExists())
                    {
                        // Which message appears depends on whether the secondary configuration
                        // exists; both messages share the same caption.
                        MessageBox.Show(StringResources.StringTable.Lookup(10310), StringResources.StringTable.Lookup(10380));
                    }
                    else
                    {
                        MessageBox.Show(StringResources.StringTable.Lookup(10404), StringResources.StringTable.Lookup(10380));
                    }

                    System.Diagnostics.Process.Start(StringResources.StringTable.Lookup(10482));
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    
                    Application.Run(new MainForm());
                    // Released only after the main form closes, so a second launch is refused for
                    // the whole run.
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                MessageBox.Show(StringResources.StringTable.Lookup(10608));
            }
        }
    }
}
