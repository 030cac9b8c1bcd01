/*
 * Pointer-frame queries for controls that follow touch contacts. They go through the declarations
 * in NativeTouchMethods; PointerTouchInfo has the layout of POINTER_TOUCH_INFO, so an array of it
 * is pinned and handed to the pointer overload.
 */
using System;
using System.Runtime.InteropServices;
using WindowMessage;

namespace SuperAssistant.TouchSupport
{
	internal static class TouchInjector
	{
		/// <summary>
		/// With IntPtr.Zero as the buffer, only entryCount is filled with the frame's contact count.
		/// </summary>
		internal static bool GetPointerFrameInfo(int pointerId, ref int entryCount, IntPtr pointerInfo)
		{
			return NativeTouchMethods.GetPointerFrameInfo(pointerId, ref entryCount, pointerInfo);
		}

		internal static bool GetPointerFrameTouchInfo(int pointerId, ref int entriesCount, PointerTouchInfo[] touchInfo)
		{
			GCHandle handle = GCHandle.Alloc(touchInfo, GCHandleType.Pinned);
			try
			{
				return NativeTouchMethods.GetPointerFrameTouchInfo(pointerId, ref entriesCount, handle.AddrOfPinnedObject());
			}
			finally
			{
				handle.Free();
			}
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	internal struct PointerTouchInfo
	{
		public NativeTouchMethods.PointerInfo PointerInfo;
		public NativeTouchMethods.TouchMask TouchFlags;
		public NativeTouchMethods.TouchOrientation TouchMask;
		public NativeTouchMethods.NativeRect ContactArea;
		public NativeTouchMethods.NativeRect ContactAreaRaw;
		public uint Orientation;
		public uint Pressure;
	}
}
