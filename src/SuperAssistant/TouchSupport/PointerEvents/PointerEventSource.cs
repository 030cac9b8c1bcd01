/*
 * One owner of a native interaction context, as NativeTouchMethods.CreateContext records it: the
 * context handle, the callback that receives each output, and the synchronization context that
 * inertia steps are posted to. FrameInfo holds the output being delivered, and IsActive turns false
 * once DestroyContext has run, so outputs still queued or posted are dropped.
 */
using System;
using System.Threading;
using WindowMessage;

namespace SuperAssistant.TouchSupport.PointerEvents
{
	internal class PointerEventSource
	{
		internal IntPtr WindowHandle;
		internal bool IsActive;
		internal SynchronizationContext SyncContext;
		internal NativeTouchMethods.InteractionOutput FrameInfo;
		internal FrameCallback Callback;

		internal PointerEventSource(IntPtr windowHandle, FrameCallback callback, SynchronizationContext syncContext)
		{
			this.WindowHandle = windowHandle;
			this.IsActive = true;
			this.SyncContext = syncContext;
			this.Callback = callback;
		}
	}
}
