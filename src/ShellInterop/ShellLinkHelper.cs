/*
 * Declares COM interop types for Windows shell shortcuts: IShellLink, IPersistFile for loading and
 * saving the link file, and the FileTime and ShellFindData structs that GetPath fills.
 * CreateShellLink creates a ShellLink object and hands it back as IShellLink. Every interface
 * method uses PreserveSig, so a failure comes back as an HRESULT integer rather than an exception,
 * and callers must check it, where zero means success.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;


namespace ShellInterop
{
    /// <summary>
    /// Windows 快捷方式（Shell Link）相关的 COM 接口与结构
    /// </summary>
    internal static partial class ShellLinkHelper
    {
        /// <summary>
        /// The cast throws InvalidCastException if the created object does not support IShellLink.
        /// </summary>
        internal static IShellLink CreateShellLink()
        { return (IShellLink)new ShellLink(); }

        /// <summary>
        /// COM calls go by slot position, so the methods must stay in this exact order. With
        /// InterfaceIsIUnknown, the first slot comes right after IUnknown's three methods.
        /// Reordering or removing a method makes later calls land on the wrong native function.
        /// </summary>
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214F9-0000-0000-C000-000000000046")]
        internal interface IShellLink
        {
            /// <summary>
            /// The caller supplies a StringBuilder with capacity of at least maxLength, for example
            /// new StringBuilder(260) with 260. The flags choose the form of the returned path.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetPath([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder file, int maxLength, ref ShellFindData findData, uint flags);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetIdList(out IntPtr idList);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetIdList(IntPtr idList);
            /// <summary>
            /// Same buffer rule as GetPath: the capacity must cover maxLength characters.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder description, int maxLength);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetDescription([MarshalAs(UnmanagedType.LPWStr)]string description);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder directory, int maxLength);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)]string directory);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder arguments, int maxLength);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetArguments([MarshalAs(UnmanagedType.LPWStr)]string arguments);
            /// <summary>
            /// The low byte of the hotkey is the virtual-key code and the high byte holds the
            /// modifier flags.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetHotkey(out ushort hotkey);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetHotkey(ushort hotkey);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetShowCmd(out uint showCmd);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetShowCmd(uint showCmd);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder iconPath, int maxLength, out int iconIndex);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetIconLocation([MarshalAs(UnmanagedType.LPWStr)]string iconPath, int iconIndex);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetRelativePath([MarshalAs(UnmanagedType.LPWStr)]string relativePath, uint reserved);
            /// <summary>
            /// The window handle is the owner for any UI the call shows, and the flags control the
            /// search and UI behaviour.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int Resolve(IntPtr window, uint flags);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SetPath([MarshalAs(UnmanagedType.LPWStr)]string file);
        }

        /// <summary>
        /// Mirrors FILETIME: two 32-bit halves of one 64-bit count of 100-nanosecond intervals. To
        /// combine them, use ((ulong)HighDateTime &lt;&lt; 32) | LowDateTime, so High 1 and Low 0
        /// give 4,294,967,296.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        internal struct FileTime
        {
            public uint LowDateTime;
            public uint HighDateTime;
        }


        /// <summary>
        /// 文件持久化接口，用于保存和加载快捷方式
        /// </summary>
        [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000010B-0000-0000-C000-000000000046")]
        internal interface IPersistFile
        {
            /// <summary>
            /// IPersistFile inherits GetClassId from IPersist, which is why it takes the first slot
            /// ahead of the file methods.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetClassId(out Guid classId);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int IsDirty();
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int Load([MarshalAs(UnmanagedType.LPWStr)]string fileName, uint mode);
            /// <summary>
            /// With remember set to true, the saved file becomes the object's current file.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int Save([MarshalAs(UnmanagedType.LPWStr)]string fileName, [MarshalAs(UnmanagedType.Bool)]bool remember);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int SaveCompleted([MarshalAs(UnmanagedType.LPWStr)]string fileName);
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            int GetCurrentFile([Out, MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder fileName);
        }

        /// <summary>
        /// Mirrors the wide-character find-data record. CharSet.Unicode makes each ByValTStr an
        /// inline UTF-16 buffer, and Pack 4 keeps the field offsets on 4-byte boundaries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Unicode)]
        internal struct ShellFindData
        {
            public uint FileAttributes;
            public FileTime CreationTime;
            public FileTime LastAccessTime;
            public FileTime LastWriteTime;
            /// <summary>
            /// The full file size is ((ulong)FileSizeHigh &lt;&lt; 32) | FileSizeLow.
            /// </summary>
            public uint FileSizeHigh;
            public uint FileSizeLow;
            public uint Reserved0;
            public uint Reserved1;

            /// <summary>
            /// These are fixed inline buffers of 260 and 14 characters. Text longer than the buffer
            /// is cut off when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string AlternateFileName;
        }
    }

}
