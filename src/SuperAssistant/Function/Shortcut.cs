/*
 * Describes a Windows shortcut (.lnk) and writes it: Path is the target, Arguments its command
 * line, WorkingDirectory where it starts and Description the tooltip. Save creates a shell link
 * through ShellInterop.ShellLinkHelper, fills it from the properties and saves it with
 * IPersistFile, replacing any file of that name.
 */
using System.Runtime.InteropServices;
using ShellInterop;

namespace SuperAssistant.Function
{
    public class Shortcut
    {
        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The interface calls return HRESULTs; a failed save is thrown as the matching exception.
        /// </summary>
        public void Save(string file)
        {
            ShellLinkHelper.IShellLink link = ShellLinkHelper.CreateShellLink();
            link.SetPath(Path);
            link.SetArguments(Arguments);
            link.SetWorkingDirectory(WorkingDirectory);
            link.SetDescription(Description);
            Marshal.ThrowExceptionForHR(((ShellLinkHelper.IPersistFile)link).Save(file, true));
        }
    }
}
