/*
 * Takes a one-time snapshot of system memory through the Win32 GlobalMemoryStatusEx call and turns
 * it into three integer fields: available physical memory, total physical memory and the
 * percentage in use. All the work happens in the constructor, so a new instance must be created to
 * get current figures.
 */
using System;
using System.Runtime.InteropServices;

namespace SuperAssistant.MiscClass
{
    /// <summary>
    /// 物理内存状态类
    /// </summary>
    public class MemUserate
    {
        /// <summary>
        /// 非托管程序中的物理内存结构体类型
        /// </summary>
        public struct MEMORYSTATUSEX
        {
            /// <summary>
            /// The native call fills these fields in declaration order (MEMORYSTATUSEX): two 32-bit
            /// fields, then 64-bit sizes, whatever the process's bitness. Length must hold the
            /// structure's size before the call.
            /// </summary>
            internal uint Length;
            ///<summary>
            ///获取已使用物理内存的百分比
            ///</summary>         
            internal uint MemoryLoad;
            ///<summary>
            ///以字节为单位的物理内存总大小
            ///</summary>        
            internal ulong TotalPhysical;//物理内存内存总大小
            ///<summary>
            ///以字节为单位的可用物理内存大小
            ///</summary>         
            internal ulong AvailablePhysical;//可用物理内存大小
            ///<summary>
            ///得到以字节为单位的页文件大小
            ///</summary>          
            internal ulong TotalPageFile;//以字节为单位的页文件大小
            ///<summary>
            ///得到以字节为单位的可用页文件大小
            ///</summary>         
            internal ulong AvailablePageFile;//可用的页文件大小
            ///<summary>
            ///得到以字节为单位的用户虚拟地址空间大小
            ///</summary>          
            internal ulong TotalVirtual;////以字节为单位的用户虚拟地址空间大小
            ///<summary>
            ///得到用户虚拟地址空间可用。
            ///</summary>      
            internal ulong AvailableVirtual;
            internal ulong AvailableExtendedVirtual;
        }
        /// <summary>
        /// 从非托管DLL中导入获取内存状态的方法
        /// </summary>
        /// <param name="lpBuffer">要取得内存状态信息的结构的地址</param>
        /// <returns>返回void，无返回值</returns>
        /// <remarks>取得有关当前可用用量和物理和虚拟内存的使用信息</remarks>
        [DllImport("kernel32.dll ")]
        public static extern void GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

        /// <summary>
        /// All three fields are set once by the constructor. The two sizes are in megabytes, not
        /// bytes.
        /// </summary>
        public int useinfo; //可用物理内存
        public int allinfo; //物理内存内存总大小
        public int userate; //已使用物理内存的百分比
        /// <summary>
        /// 解析内存状态类的构造函数
        /// </summary>
        /// <remarks>将非托管的MEMORYSTATUS结构体类型转化为CLR Int32数据类型，以便于C#语言应用程序。</remarks>
        public MemUserate()
        {
            MEMORYSTATUSEX memStatus = new MEMORYSTATUSEX();
            memStatus.Length = (uint)Marshal.SizeOf(memStatus);
            GlobalMemoryStatusEx(ref memStatus);

            // Integer division by 1024 twice turns bytes into whole megabytes and drops any
            // remainder. For example, 2,147,483,648 bytes gives 2048, and 1,500,000 bytes gives
            // 1464 KB and then 1 MB.
            useinfo = Convert.ToInt32(memStatus.AvailablePhysical / 1024 / 1024);
            allinfo = Convert.ToInt32(memStatus.TotalPhysical / 1024 / 1024);
            // MemoryLoad is already a percentage from 0 to 100, so it is only converted, not
            // scaled.
            userate = Convert.ToInt32(memStatus.MemoryLoad);
        }
    }

}
