/*
 * Ends a process after first ending every process that descends from it. Descendants are found by
 * asking the system for each running process's parent id and recursing from the matches.
 * RefreshTrayArea walks a fixed chain of window classes and window names to find tray windows. It
 * then passes each window to RefreshWindow, which sends a mouse-move message to every point of a
 * 5-pixel grid across the window's client area.
 */
namespace SuperAssistant.Function
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public partial class ProcessUtility
    {
        [DllImport("kernel32.dll", EntryPoint="OpenProcess")]
        private static extern int OpenProcess(ProcessAccessRights desiredAccess, bool inheritHandle, int processId);
        [DllImport("kernel32.dll", EntryPoint="CloseHandle")]
        private static extern int CloseHandle(int handle);
        [DllImport("NTDLL.DLL", EntryPoint="NtQueryInformationProcess")]
        private static extern int NtQueryInformationProcess(int processHandle, ProcessInformationClass processInformationClass, ref ProcessBasicInformation processInformation, int processInformationLength, ref int returnLength);
        [DllImport("user32.dll", EntryPoint="FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", EntryPoint="FindWindowEx")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll", EntryPoint="GetClientRect")]
        public static extern bool GetClientRect(IntPtr hWnd, out RECT lpRect);
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

        public static void KillTree(int processToKillId)
        {
            // GetChildProcessIds returns every descendant, children and deeper, so each one is
            // killed before the root. A listed process that has exited in the meantime, or cannot
            // be killed, is passed over and the remaining kills still run.
            foreach (int childId in GetChildProcessIds(processToKillId))
            {
                try
                {
                    using (Process process = Process.GetProcessById(childId))
                    {
                        process.Kill();
                    }
                }
                catch (Exception ex) when (ex is ArgumentException || ex is InvalidOperationException || ex is System.ComponentModel.Win32Exception)
                {
                }
            }
            using (Process process = Process.GetProcessById(processToKillId))
            {
                process.Kill();
            }
        }

        public static int GetParentProcessId(int processId)
        {
            int parentId = 0;
            // A handle value of 0 means OpenProcess failed (for example the process is gone or
            // access is denied). In that case the method returns 0 without querying.
            int processHandle = OpenProcess(ProcessAccessRights.QueryInformation, false, processId);
            if (processHandle != 0)
            {
                try
                {
                    ProcessBasicInformation info = new ProcessBasicInformation();
                    int returnLength = 0;
                    // The call returns a negative status on failure, and then parentId keeps 0.
                    // Callers cannot tell "no parent found" apart from a real parent id of 0.
                    if (NtQueryInformationProcess(processHandle, ProcessInformationClass.ProcessBasicInformation, ref info, info.Size(), ref returnLength) >= 0)
                    {
                        parentId = info.InheritedFromUniqueProcessId;
                    }
                }
                finally
                {
                    // Runs whether or not the query succeeded, so the handle from OpenProcess is
                    // always released.
                    CloseHandle(processHandle);
                }
            }
            return parentId;
        }

        public static int[] GetChildProcessIds(int parentProcessId)
        {
            // Takes a fresh snapshot of all processes at every level of recursion. A tree of depth
            // d therefore lists all processes d + 1 times. Example: if 100 is the parent of 200,
            // and 200 is the parent of 300, a call with 100 returns [200, 300].
            ArrayList list = new ArrayList();
            foreach (Process process in Process.GetProcesses())
            {
                int id = process.Id;
                // Only the id is needed from the Process object, so it is disposed right away,
                // before the slower parent query.
                process.Dispose();
                if (parentProcessId == GetParentProcessId(id))
                {
                    list.Add(id);
                    list.AddRange(GetChildProcessIds(id));
                }
            }
            return (int[]) list.ToArray(typeof(int));
        }

        public static void RefreshTrayArea()
        {
            IntPtr topWindow = FindWindow(StringResources.StringTable.Lookup(0x1b66), null);
            // Each FindWindowEx searches the children of the previous handle. If any step finds
            // nothing it returns IntPtr.Zero, and the next search then uses that zero handle as
            // its parent.
            IntPtr childWindow = FindWindowEx(topWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1b84), null);
            IntPtr grandchildWindow = FindWindowEx(childWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1ba2), null);
            IntPtr refreshTarget = FindWindowEx(grandchildWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1bd8));
            // Up to four window names are tried in order under the same class. The first match
            // ends the search.
            if (refreshTarget == IntPtr.Zero)
            {
                refreshTarget = FindWindowEx(grandchildWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1be4));
            }
            if (refreshTarget == IntPtr.Zero)
            {
                refreshTarget = FindWindowEx(grandchildWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1c0a));
                if (refreshTarget == IntPtr.Zero)
                {
                    refreshTarget = FindWindowEx(grandchildWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1c20));
                }
                // This second window is swept only when neither of the first two names matched. It
                // uses a different top-level class and its own pair of names.
                IntPtr secondTopWindow = FindWindow(StringResources.StringTable.Lookup(0x1c62), null);
                IntPtr secondRefreshTarget = FindWindowEx(secondTopWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1c96));
                if (secondRefreshTarget == IntPtr.Zero)
                {
                    secondRefreshTarget = FindWindowEx(secondTopWindow, IntPtr.Zero, StringResources.StringTable.Lookup(0x1bb6), StringResources.StringTable.Lookup(0x1ca6));
                }
                RefreshWindow(secondRefreshTarget);
            }
            RefreshWindow(refreshTarget);
        }

        private static void RefreshWindow(IntPtr hWnd)
        {
            RECT rect;
            GetClientRect(hWnd, out rect);
            // The loops step 5 pixels at a time across the client width and height. GetClientRect
            // reports client coordinates, so left and top are 0, and right and bottom are the
            // size.
            for (int i = 0; i < rect.right; i += 5)
            {
                for (int j = 0; j < rect.bottom; j += 5)
                {
                    // Message 0x200 is WM_MOUSEMOVE. Its lParam carries y in the high 16 bits and
                    // x in the low 16 bits, so x = 10, y = 5 gives (5 << 16) + 10 = 327690.
                    SendMessage(hWnd, 0x200, 0, (j << 0x10) + i);
                }
            }
        }

        public ProcessUtility()
        {
        }

        /// <summary>
        /// Six 4-byte fields, filled in by NtQueryInformationProcess. The code reads only
        /// InheritedFromUniqueProcessId from them.
        /// </summary>
        private struct ProcessBasicInformation
        {
            public int ExitStatus;
            public int PebBaseAddress;
            public int Reserved1;
            public int Reserved2;
            public int UniqueProcessId;
            public int InheritedFromUniqueProcessId;

            /// <summary>
            /// Returns 6 × 4 = 24 bytes, the buffer length passed to the query. It must change if
            /// fields are added, removed or widened.
            /// </summary>
            public int Size() => 
                24;
        }

        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
    }
}
