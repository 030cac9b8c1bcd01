/*
 * The shell's ShellLink COM class (CLSID_ShellLink). Creating it gives an object that implements
 * IShellLink and IPersistFile.
 */
using System.Runtime.InteropServices;

namespace ShellInterop
{
    internal static partial class ShellLinkHelper
    {
        [ComImport, Guid("00021401-0000-0000-C000-000000000046"), ClassInterface(ClassInterfaceType.None)]
        internal class ShellLink
        {
        }
    }
}
