/*
 * Frees physical memory by trimming the working set of every running process with psapi's
 * EmptyWorkingSet, after a forced garbage collection in this process. When the global
 * close-on-clean setting is on, CleanProcesses first loads a list of process names into the shared
 * static whiteList. It then kills each process whose lower-cased executable path contains one of
 * three fixed fragments, unless its name is on that list. Failures for a single process are
 * swallowed so the sweep goes on to the next one.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using SuperAssistant;
using System.IO;

namespace CleanupModule
{
    class ProcessCleaner
    {
        /// <summary>
        /// EmptyWorkingSet returns nonzero on success. Callers here ignore the result.
        /// </summary>
        [DllImport("psapi.dll", EntryPoint = "EmptyWorkingSet")]
        private static extern int EmptyWorkingSet(IntPtr process);

        public static void CleanProcesses()
        {
            //是否清理完后关闭应用程序;
            if (GlobalVar.OtherSettings_EnableCloseAPPwhenClean == true) //清理完后关闭应用程序
            {
                // This must run before the loop, because the loop reads the static whiteList that
                // it fills.
                LoadWhiteList();
                bool bIfWhiteList = false;
                // The loop works on this snapshot, so processes started after this call are not
                // checked.
                Process[] pys = Process.GetProcesses();
                String processPath = "";

                foreach (Process py in pys)
                {
                    // Reading MainModule or killing can throw for processes this one cannot open.
                    // The empty catch skips that process and keeps the loop going.
                    try
                    {
                        if ((py.ProcessName == Convert.ToChar(232).ToString() + Convert.ToChar(1869).ToString()) ||
                            (py.ProcessName == Convert.ToChar(2813).ToString()))
                        { continue; }
                        processPath = py.MainModule.FileName;
                        if (processPath.ToLower().Contains(Convert.ToChar(2470).ToString()) ||
                            processPath.ToLower().Contains(Convert.ToChar(752).ToString() + Convert.ToChar(2883).ToString()) ||
                            processPath.ToLower().Contains(Convert.ToChar(248).ToString() + Convert.ToChar(3095).ToString()))
                        {
                            // The match ignores case and trims whitespace around each entry, so an
                            // entry " Foo " matches a process named "foo".
                            for (int i = 0; i < whiteList.Length; i++)
                            {
                                if (py.ProcessName.ToLower().Equals(whiteList[i].Trim().ToLower()))
                                {
                                    bIfWhiteList = true;
                                    break;
                                }
                            }

                            if (!bIfWhiteList)//白名单中不存在，就杀死进程
                            {
                                py.Kill();
                            }

                            // The flag is shared across loop passes, so it is reset here.
                            // Otherwise one whitelisted process would spare every later one.
                            bIfWhiteList = false;
                        }
                    }
                    catch { }
                }
            }



            // Memory release runs every time, whether or not the close branch ran.
            ReleaseMemory();
        }

        /// <summary>
        /// Shared by LoadWhiteList and CleanProcesses. Each successful load replaces the whole
        /// array. It starts empty, so an empty file on the first load whitelists nothing.
        /// </summary>
        private static string[] whiteList = new string[0];
        //读入白名单；
        private static void LoadWhiteList()
        {
            //读入白名单；
            try
            {
                string txtname = String.Empty;
                // The whole file is read at once, and the reader is disposed when the using block
                // ends.
                using (StreamReader sr = new StreamReader(Convert.ToChar(1922).ToString() + Convert.ToChar(2766).ToString() + Convert.ToChar(355).ToString() + Convert.ToChar(3126).ToString() + Convert.ToChar(2800).ToString() + Convert.ToChar(975).ToString() + Convert.ToChar(1612).ToString() + Convert.ToChar(2832).ToString() + Convert.ToChar(136).ToString() + Convert.ToChar(2246).ToString() + Convert.ToChar(266).ToString() + Convert.ToChar(2641).ToString() + Convert.ToChar(1038).ToString() + Convert.ToChar(249).ToString() + Convert.ToChar(2234).ToString() + Convert.ToChar(3161).ToString()))
                {
                    txtname = sr.ReadToEnd();
                }

                // An empty file leaves whiteList as it was after any earlier load.
                if (txtname != String.Empty)
                {
                    // A fixed sequence is replaced by one character before splitting on '\r', so
                    // entries are separated by carriage returns. Whitespace left around a name is
                    // removed later by Trim in the match loop.
                    txtname = txtname.Replace(Convert.ToChar(1013).ToString() + Convert.ToChar(1366).ToString() + Convert.ToChar(1470).ToString() + Convert.ToChar(1539).ToString(), Convert.ToChar(2652).ToString());
                    whiteList = txtname.Split('\r');
                }
            }
            catch
            {
                // If reading fails in any way, such as a missing file, this fixed two-name list is
                // used instead.
                string[] white = { System.Convert.ToChar(2891).ToString() + System.Convert.ToChar(718).ToString() + System.Convert.ToChar(2252).ToString() + System.Convert.ToChar(2317).ToString(), System.Convert.ToChar(382).ToString() + System.Convert.ToChar(2222).ToString() + System.Convert.ToChar(1990).ToString() + System.Convert.ToChar(1451).ToString() };
                whiteList = white;

            }
        }

        public static void ReleaseMemory()//清空各进程的工作集，释放物理内存.
        {
            // Collecting and then waiting for finalizers frees this process's own unreachable
            // objects before the working sets are trimmed.
            GC.Collect(); //析构
            GC.WaitForPendingFinalizers(); //析构
            Process[] pys = Process.GetProcesses();
            foreach (Process py in pys)
            {
                try
                {
                    // Under Mono ProcessName is read when asked and throws for a process that has
                    // exited since GetProcesses; Windows takes it with the list.
                    if (!(py.ProcessName == Convert.ToChar(232).ToString() + Convert.ToChar(1869).ToString())
                        && !(py.ProcessName == Convert.ToChar(2813).ToString()))
                    {
                        // Reading Handle throws for processes that cannot be opened. The catch
                        // skips them.
                        EmptyWorkingSet(py.Handle);
                    }
                }
                catch { }
                // Disposing closes the process handle that reading Handle opened.
                py.Dispose();
            }
        }
    }
}
