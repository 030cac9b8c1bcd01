/*
 * Wraps Windows GDI, user32, uxtheme and ninput calls for pointer, touch, pen, cursor and feedback
 * work, and routes interaction-context output back to managed owners. CreateContext makes a native
 * interaction context, records a PointerEventSource for it in a handle-keyed map, and registers
 * one shared static callback with the handle as client data. When the native side reports output,
 * OnInteractionOutputChanged finds the owner, marshals the result and hands it to the owner's
 * callback at once. Inertia outputs that are still running are also queued. A 15 ms timer drains
 * that queue, keeps one entry per window handle and posts OnInertiaEvent to each owner's
 * SynchronizationContext, which advances inertia by one step. DestroyContext marks the owner
 * inactive and removes it before freeing the native context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using SuperAssistant.TouchSupport.PointerEvents;

namespace WindowMessage
{
    [SuppressUnmanagedCodeSecurity]
    internal static partial class NativeTouchMethods
    {
        /// <summary>
        /// Byte size of CursorInfo as marshalled, computed once in the static constructor.
        /// GetCursorInfo needs this value in CbSize before the call.
        /// </summary>
        internal static readonly int CursorInfoSize;

        // Because the callback will be called on a separate thread we need to dispatch 
        // the events to the apropriate receiver asynchronously. To do this we need to 
        // interact with a SynchronizationContext.
        static Timer s_EventDispatchTimer;

        // s_EventsQueue is used to store all interaction outputs so that they
        // can be filtered once per timer interval.
        static Queue<PointerEventSource> s_EventsQueue;

        // s_ContextToInstanceMap maps each interaction context to its respective PointerEventSource instance
        // This is required to dispatch events to the correct object.
        static Dictionary<long, PointerEventSource> s_ContextToInstanceMap;
        /// <summary>
        /// Held in a static field so the delegate stays reachable for as long as native code may
        /// call through the function pointer made from it in CreateContext. One delegate serves
        /// every context, and the client data tells the contexts apart.
        /// </summary>
        static InteractionOutputCallback s_NativeConfigurationChangeCallback;
        /// <summary>
        /// Guards s_EventsQueue and s_ContextToInstanceMap, which are touched from the native
        /// callback, from the timer thread and from callers of CreateContext and DestroyContext.
        /// </summary>
        static Object LockObject;
        /// <summary>
        /// Cached delegate for OnInertiaEvent. It is created on the first dispatch and reused, so
        /// each Post does not allocate a new one.
        /// </summary>
        static SendOrPostCallback s_InertiaEventCallbackHelper;

        /// <summary>
        /// Creates an information context for the named driver. The handle is meant for queries
        /// such as GetDeviceCaps and is released with DeleteDC.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateICW(String lpszDriver, IntPtr lpszDevice, IntPtr lpszOutput, IntPtr lpInitData);

        [DllImport("gdi32.dll", ExactSpelling = true)]
        internal static extern bool DeleteDC(IntPtr hdc);

        /// <summary>
        /// Reads one capability value by index from a device context, for example one made by
        /// CreateICW.
        /// </summary>
        [DllImport("gdi32.dll", ExactSpelling = true)]
        internal static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// ExactSpelling binds the wide-character entry point by its exact name. A false result
        /// means failure, and the error code can then be read because SetLastError is set.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool SystemParametersInfoW(
          int uiAction,
          int uiParam,
          IntPtr pvParam,
          int fWinIni);

        /// <summary>
        /// pcbSize carries the buffer size in and receives the size written, and the setting comes
        /// back through the int out parameter.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetWindowFeedbackSetting(
          IntPtr hwnd,
          WindowFeedbackType feedback,
          int reserved,
          ref int pcbSize,
          out int pBuffer);

        /// <summary>
        /// Sets one feedback type from an int held by the caller.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool SetWindowFeedbackSetting(
          IntPtr hwnd,
          WindowFeedbackType feedback,
          int reserved,
          int size,
          ref int pBuffer);

        /// <summary>
        /// Same entry point with a raw pointer, so a caller can pass IntPtr.Zero or its own buffer
        /// instead of an int.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool SetWindowFeedbackSetting(
          IntPtr hwnd,
          WindowFeedbackType feedback,
          int reserved,
          int size,
          IntPtr configuration);

        /// <summary>
        /// info.CbSize must hold CursorInfoSize before the call, as IsCursorShowing arranges.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetCursorInfo(ref CursorInfo info);

        /// <summary>
        /// Panning feedback for one window runs as Begin, then any number of Update calls with the
        /// total overpan, then End.
        /// </summary>
        [DllImport("uxtheme.dll")]
        internal static extern bool BeginPanningFeedback(IntPtr hwnd);

        [DllImport("uxtheme.dll")]
        internal static extern bool UpdatePanningFeedback(
          IntPtr hwnd,
          int lTotalOverpanOffsetX,
          int lTotalOverpanOffsetY,
          bool fInInertia);

        [DllImport("uxtheme.dll")]
        internal static extern bool EndPanningFeedback(
          IntPtr hwnd,
          bool fAnimateBack);

        /// <summary>
        /// Must succeed before InjectTouchInput is used, and maxCount bounds how many contacts one
        /// injection may carry.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool InitializeTouchInjection(
          int maxCount,
          TouchInjectionInfo feedbackMode);

        /// <summary>
        /// count is the number of entries in contacts that are sent together.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool InjectTouchInput(
          int count,
          [In] [MarshalAs(UnmanagedType.LPArray)]
          PointerTouchInfo[] contacts);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerType(
          int pointerId,
          out PointerInputType pointerType);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerInfo(
          int pointerId,
          ref PointerInfo pointerInfo);

        /// <summary>
        /// entryCount passes the array capacity in and receives the number of entries filled. The
        /// IntPtr overloads that follow accept an unmanaged buffer or IntPtr.Zero in place of a
        /// managed array.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerInfoHistory(
          int pointerId,
          ref int entryCount,
          [In, Out] [MarshalAs(UnmanagedType.LPArray)]
          PointerInfo[] pointerInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerInfoHistory(
          int pointerId,
          ref int entryCount,
          IntPtr pointerInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameInfo(
          int pointerId,
          ref int entryCount,
          [In, Out] [MarshalAs(UnmanagedType.LPArray)]
          PointerInfo[] pointerInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameInfo(
          int pointerId,
          ref int entryCount,
          IntPtr pointerInfo);

        /// <summary>
        /// Fills entryCount times pointerCount entries, so the array must hold at least their
        /// product.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameInfoHistory(
          int pointerId,
          ref int entryCount,
          ref int pointerCount,
          [In, Out] [MarshalAs(UnmanagedType.LPArray)]
          PointerInfo[] pointerInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameInfoHistory(
          int pointerId,
          ref int entryCount,
          ref int pointerCount,
          IntPtr pointerInfo);

        /// <summary>
        /// deviceCount carries the capacity in and the device count out.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerDevices(
          ref int deviceCount,
          ref PointerDeviceInfo pointerDevices);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerTouchInfo(
          int pointerId,
          ref PointerTouchInfo touchInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameTouchInfo(
          int pointerId,
          ref int entriesCount,
          [In, Out] [MarshalAs(UnmanagedType.LPArray)]
          PointerTouchInfo[] touchInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFrameTouchInfo(
          int pointerId,
          ref int entriesCount,
          IntPtr touchInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerPenInfo(
          int pointerId,
          ref PointerPenInfo penInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFramePenInfo(
          int pointerId,
          ref int pointerCount,
          [In, Out] [MarshalAs(UnmanagedType.LPArray)]
          PointerPenInfo[] penInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool GetPointerFramePenInfo(
          int pointerId,
          ref int pointerCount,
          IntPtr penInfo);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool SkipPointerFrameMessages(int pointerId);

        /// <summary>
        /// When enabled, mouse input also arrives as pointer messages for the process, and
        /// IsMouseInPointerEnabled reports the current state.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool EnableMouseInPointer(
          [In]
          [MarshalAs(UnmanagedType.Bool)]
          bool enable);

        [DllImport("user32.dll")]
        internal static extern bool IsMouseInPointerEnabled();

        /// <summary>
        /// PreserveSig = false turns a failing HRESULT from these ninput calls into a thrown
        /// exception, which is why they return void. The new handle comes back through the out
        /// parameter.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        private static extern void CreateInteractionContext(out IntPtr handle);

        [DllImport("ninput.dll", PreserveSig = false)]
        private static extern void DestroyInteractionContext(IntPtr handle);

        /// <summary>
        /// clientData is handed back unchanged to the callback with every output. CreateContext
        /// passes the context handle here so the callback can find the owner.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        private static extern void RegisterOutputCallbackInteractionContext(IntPtr handle, IntPtr callback, IntPtr clientData);

        /// <summary>
        /// count is the number of entries in configuration.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetInteractionConfigurationInteractionContext(
            IntPtr handle,
            int count,
            [In]
            [MarshalAs(UnmanagedType.LPArray)]
            InteractionConfiguration[] configuration);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetInteractionConfigurationInteractionContext(
            IntPtr handle,
            int count,
            [In]
            [Out]
            [MarshalAs(UnmanagedType.LPArray)]
            InteractionConfiguration[] configuration
            );

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetPropertyInteractionContext(
            IntPtr handle,
            InteractionProperty propertyFlag,
            int feedback);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetPropertyInteractionContext(
            IntPtr handle,
            InteractionProperty propertyFlag,
            out int feedback);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetInertiaParameterInteractionContext(
            IntPtr handle,
            InertiaParameter inertiaParameter,
            Single value);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetInertiaParameterInteractionContext(
            IntPtr handle,
            InertiaParameter inertiaParameter,
            out float pValue);

        /// <summary>
        /// count is the number of settings in parameters.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetCrossSlideParametersInteractionContext(
            IntPtr handle,
            int count,
            [In]
            [MarshalAs(UnmanagedType.LPArray)]
            CrossSlideSetting[] parameters);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetCrossSlideParameterInteractionContext(
            IntPtr handle,
            CrossSlideParameter crossSlideParameter,
            out float pValue);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetMouseWheelParameterInteractionContext(
            IntPtr handle,
            MouseWheelParameter mouseWheelParameter,
            float value);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetMouseWheelParameterInteractionContext(
            IntPtr handle,
            MouseWheelParameter mouseWheelParameter,
            out float value);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void ResetInteractionContext(IntPtr handle);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void GetStateInteractionContext(
            IntPtr handle,
            IntPtr output,
            out InteractionState pState);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void AddPointerInteractionContext(IntPtr handle, int pointerId);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void RemovePointerInteractionContext(IntPtr handle, int pointerId);

        /// <summary>
        /// Declared without PreserveSig = false, so the HRESULT comes back as an IntPtr instead of
        /// an exception, and GetHResultMessage can turn it into text. Outputs produced during
        /// processing are reported through the registered callback.
        /// </summary>
        [DllImport("ninput.dll")]
        internal static extern IntPtr ProcessPointerFramesInteractionContext(
            IntPtr handle,
            int entriesCount,
            int pointerCount,
            [In]
            [MarshalAs(UnmanagedType.LPArray)]
            PointerInfo[] pointerInfo);

        /// <summary>
        /// Packets buffered here are held by the context until
        /// ProcessBufferedPacketsInteractionContext processes them.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void BufferPointerPacketsInteractionContext(
            IntPtr handle,
            int entriesCount,
            [In]
            [MarshalAs(UnmanagedType.LPArray)]
            PointerInfo[] pointerInfo);

        /// <summary>
        /// Returns the HRESULT as an IntPtr, like ProcessPointerFramesInteractionContext.
        /// </summary>
        [DllImport("ninput.dll")]
        internal static extern IntPtr ProcessBufferedPacketsInteractionContext(IntPtr handle);

        /// <summary>
        /// Advances inertia by one step for the given handle. OnInertiaEvent calls it on the
        /// owner's synchronization context.
        /// </summary>
        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void ProcessInertiaInteractionContext(IntPtr handle);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void StopInteractionContext(IntPtr handle);

        [DllImport("ninput.dll", PreserveSig = false)]
        internal static extern void SetPivotInteractionContext(
            IntPtr handle,
            float x,
            float y,
            float radius);

        /// <summary>
        /// LockObject is created first because the timer callback locks it. The timer first fires
        /// 100 ms after type initialization and then every 15 ms for the life of the process, on a
        /// thread-pool thread, whether or not any context exists.
        /// </summary>
        static NativeTouchMethods()
        {
            LockObject = new Object();
            CursorInfoSize = Marshal.SizeOf(typeof(CursorInfo));
            s_EventsQueue = new Queue<PointerEventSource>();
            s_ContextToInstanceMap = new Dictionary<long, PointerEventSource>();
            s_EventDispatchTimer = new Timer(OnEventDispatchTimerTick, null, 100, 15);
            s_NativeConfigurationChangeCallback = new InteractionOutputCallback(OnInteractionOutputChanged);
        }
        
        //
        // Dispatch the queued inertia events.
        //
        static void OnEventDispatchTimerTick(object args)
        {
            // Stays null when the queue is empty, so most ticks do no work beyond the lock.
            PointerEventSource[] eventsToDispatch = null;

            lock (LockObject)
            {
                if (s_EventsQueue.Count > 0)
                {
                    // Copied out and cleared under the lock, so the native callback can keep
                    // queueing while this tick posts events without holding it.
                    eventsToDispatch = s_EventsQueue.ToArray();
                    s_EventsQueue.Clear();
                }
            }

            if (eventsToDispatch != null)
            {
                int iOutput;
                int j;
                PointerEventSource output;

                // An entry is dispatched only if no earlier entry shares its WindowHandle, so each
                // handle gets at most one post per tick. For example, a queue of A, B, A posts A
                // and B once each, keeping the first A.
                for (iOutput = 0; iOutput < eventsToDispatch.Length; iOutput++)
                {
                    output = eventsToDispatch[iOutput];

                    //    
                    // Filter  
                    //    
                    for (j = 0; j < iOutput; j++)
                    {
                        if (eventsToDispatch[j].WindowHandle == output.WindowHandle)
                        {
                            output = null;
                            break;
                        }
                    }

                    // Contexts destroyed after they were queued are skipped here through IsActive.
                    if ((output != null) && output.IsActive)
                    {
                        SynchronizationContext eventSynchronizationContext = output.SyncContext;
                        if (s_InertiaEventCallbackHelper == null)
                        {
                            s_InertiaEventCallbackHelper = OnInertiaEvent;
                        }
                        // Post is asynchronous, so this tick returns without waiting for
                        // OnInertiaEvent to run on the owner's context.
                        eventSynchronizationContext.Post(s_InertiaEventCallbackHelper, output);
                    }
                }
            }
        }

        /// <summary>
        /// Native output callback. clientData is the context handle given at registration, so it is
        /// the key into s_ContextToInstanceMap.
        /// </summary>
        static void OnInteractionOutputChanged(IntPtr clientData, IntPtr output)
        {
            PointerEventSource instance;
            // Monitor.Enter with a taken flag is the pattern lock expands to, and it releases only
            // if the lock was actually acquired.
            bool bLockTaken = false;
            try
            {
                Monitor.Enter(LockObject, ref bLockTaken);
                s_ContextToInstanceMap.TryGetValue(clientData.ToInt64(), out instance);
            }
            finally
            {
                if (bLockTaken)
                    Monitor.Exit(LockObject);
            }

            // Output for a handle that is not in the map, such as one already removed by
            // DestroyContext, is dropped.
            if (instance != null)
            {
                // Marshal the output from native to managed
                instance.FrameInfo = (InteractionOutput)Marshal.PtrToStructure(output, typeof(InteractionOutput));

                // The owner's callback runs synchronously inside the native callback, before any
                // inertia queueing and without the lock held.
                instance.Callback.ProcessOutput(instance);

                // Special case for inertia queries - only dispatch one event per inertia 
                // series in order to limit the amount of cross thread calls being made.

                if (instance.IsActive &&
                    (instance.FrameInfo.Flags & InteractionFlags.Inertia) != 0 &&
                    (instance.FrameInfo.Flags & (InteractionFlags.End | InteractionFlags.Cancel)) == 0)
                {
                    // Only active contexts with Inertia set and neither End nor Cancel are queued.
                    // The closing output of an inertia series is therefore never queued, and this
                    // ends the timer-driven chain of steps.
                    bool bLockTaken2 = false;
                    try
                    {
                        Monitor.Enter(LockObject, ref bLockTaken2);
                        s_EventsQueue.Enqueue(instance);
                    }
                    finally
                    {
                        if (bLockTaken2)
                            Monitor.Exit(LockObject);
                    }
                }
            }
        }

        // Initialization and cleanup
        internal static IntPtr CreateContext(FrameCallback callback, SynchronizationContext synchronizationContext)
        {
            IntPtr context;
            // A failing HRESULT throws here, before anything is recorded in the map.
            CreateInteractionContext(out context);
            PointerEventSource instance = new PointerEventSource(context, callback, synchronizationContext);
            bool bLockTaken = false;
            try
            {
                Monitor.Enter(LockObject, ref bLockTaken);
                // Dictionary.Add throws ArgumentException if the same handle value is already
                // mapped.
                s_ContextToInstanceMap.Add(context.ToInt64(), instance);
            }
            finally
            {
                if (bLockTaken)
                    Monitor.Exit(LockObject);
            }
            // Registered only after the map entry exists, so the first output already finds its
            // instance. The context handle also serves as clientData.
            RegisterOutputCallbackInteractionContext(context,
                Marshal.GetFunctionPointerForDelegate(s_NativeConfigurationChangeCallback), context);
            // The caller owns this handle and passes it to DestroyContext to release it.
            return context;
        }

        internal static void DestroyContext(IntPtr hNativeInteractionContext)
        {
            // IntPtr.Zero is ignored entirely, so calling this for an unset handle does nothing.
            if (hNativeInteractionContext != IntPtr.Zero)
            {
                bool bLockTaken = false;
                try
                {
                    Monitor.Enter(LockObject, ref bLockTaken);
                    PointerEventSource instance;
                    if (s_ContextToInstanceMap.TryGetValue(hNativeInteractionContext.ToInt64(), out instance))
                    {
                        // Cleared before removal, so any entry still in s_EventsQueue or already
                        // posted to a synchronization context sees IsActive false and does not use
                        // the destroyed context.
                        instance.IsActive = false;
                        s_ContextToInstanceMap.Remove(hNativeInteractionContext.ToInt64());
                    }
                }
                finally
                {
                    if (bLockTaken)
                        Monitor.Exit(LockObject);
                }
                // Called outside the lock. A handle that is not found in the map is still
                // destroyed natively.
                DestroyInteractionContext(hNativeInteractionContext);
            }
        }
        
        // Macros

        internal static int GetLowWord(IntPtr wParam)
        {
            // Unsigned low 16 bits, so 0x00020005 gives 5.
            return LowWordValue(wParam);
        }

        internal static bool HasHighFlag(IntPtr wParam, PointerFlags flag)
        {
            // The flag is tested against the unsigned high word, so flag values are given as they
            // appear after shifting down. For example, wParam 0x00040001 with a flag of 4 gives
            // true.
            return (HighWordValue(wParam) & (int)flag) != 0;
        }

        internal static int HighWordValue(IntPtr wParam)
        {
            // Unsigned result from 0 to 65535, with bits above 31 masked off, so 0x12345678 gives
            // 0x1234.
            return (int)((wParam.ToInt64() >> 16) & 0xffff);
        }

        internal static int LowWordValue(IntPtr wParam)
        {
            return (int)((wParam.ToInt64()) & 0xffff);
        }

        internal static int GetSignedHighWord(IntPtr lParam)
        {
            // Sign-extends the high word, so 0xFFFE0010 gives -2.
            return GetSignedHighWordValue(lParam);
        }

        public static int LowWordOf(int param)
        {
            // -1 gives 65535, because only the low 16 bits survive the mask.
            return (param & 0xffff);
        }

        public static int HighWordOf(int param)
        {
            // The arithmetic shift keeps the sign. 0x00030000 gives 3, but -1 gives -1, unlike
            // HighWordValue, which always masks to 16 bits.
            return (param >> 16);
        }

        internal static int GetSignedLowWordValue(IntPtr lParam)
        {
            // The cast to Int16 sign-extends, so 0xFFFE gives -2 and 0x7FFF gives 32767.
            return (int)((Int16)(lParam.ToInt64() & 0xffff));
        }

        internal static int GetSignedHighWordValue(IntPtr lParam)
        {
            return (int)((Int16)((lParam.ToInt64() >> 16) & 0xffff));
        }

        internal static bool IsNonNegative(IntPtr wParam)
        {
            // Only the low 32 bits are kept by the cast to int, so bit 31 decides the result. For
            // example, 0x80000000 counts as negative.
            return ((int)wParam.ToInt64() >= 0);
        }

        internal static bool IsNegative(IntPtr wParam)
        {
            return ((int)wParam.ToInt64() < 0);
        }

        // Useful helper methods
        internal static String GetHResultMessage(IntPtr hr)
        {
            // GetExceptionForHR returns null for success codes, so any non-negative value yields
            // an empty string.
            Exception e = Marshal.GetExceptionForHR((int)hr.ToInt64());
            if (e != null)
            {
                return e.Message;
            }

            return String.Empty;
        }

        internal static bool IsCursorShowing()
        {
            CursorInfo cursorInfo;
            cursorInfo = new CursorInfo();
            // CbSize must be set first, or the native call rejects the structure.
            cursorInfo.CbSize = CursorInfoSize;

            if (GetCursorInfo(ref cursorInfo))
            {
                if (CursorState.Showing == cursorInfo.Flags)
                    return true;
            }

            return false;
        }

        internal static void ThrowLastWin32Error()
        {
            // Reads the error saved by the most recent P/Invoke marked SetLastError = true. It
            // must follow that call with no other such call in between. Zero means no error, and
            // nothing is thrown.
            int error = Marshal.GetLastWin32Error();
            if (error != 0)
            {
                throw new Win32Exception(error);
            }
        }

        public static IntPtr MakeLong(int a, int b)
        {
            // Puts b in the high word and a in the low word, so a = 3 and b = 2 give 0x20003.
            return (IntPtr)((b << 16) + a);
        }

        static void OnInertiaEvent(object o)
        {
            // Runs on the owner's synchronization context after OnEventDispatchTimerTick posts it.
            PointerEventSource instance = (PointerEventSource)o;
            // Checked again because DestroyContext may have run between the post and this call.
            if (instance.IsActive)
            {
                // Steps inertia for the instance's WindowHandle. Any output this produces is
                // reported through the registered callback, which may queue the instance again
                // until the series ends.
                ProcessInertiaInteractionContext(instance.WindowHandle);
            }
        }

        /// <summary>
        /// Two ints in sequence, matching a Win32 POINT, so the struct can be embedded in the
        /// marshalled structures below.
        /// </summary>
        internal struct NativePoint
        {
            public int X;
            public int Y;

            public NativePoint(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }

            public NativePoint(Point p)
            {
                X = p.X;
                Y = p.Y;
            }

            public Point ToPoint()
            {
                return new Point(X, Y);
            }

            /// <summary>
            /// Writes into a Point the caller holds by reference. SetFromPoint and CopyFrom
            /// overwrite this point instead.
            /// </summary>
            public void CopyTo(ref Point p)
            {
                p.X = X;
                p.Y = Y;
            }

            public void SetFromPoint(Point p)
            {
                X = p.X;
                Y = p.Y;
            }

            public void CopyFrom(NativePoint p)
            {
                X = p.X;
                Y = p.Y;
            }
        }

        /// <summary>
        /// Stores edges rather than a size, in the order Left, Top, Right, Bottom as in a Win32
        /// RECT. Width and Height are derived from the edges.
        /// </summary>
        internal struct NativeRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public NativeRect(Rectangle r)
            {
                Left = r.Left;
                Top = r.Top;
                Right = r.Right;
                Bottom = r.Bottom;
            }

            public NativeRect(int left, int top, int width, int height)
            {
                this.Left = left;
                this.Top = top;
                this.Right = this.Left + width;
                this.Bottom = this.Top + height;
            }

            public int Width
            {
                get
                {
                    return (Right - Left);
                }
            }

            public int Height
            {
                get
                {
                    return (Bottom - Top);
                }
            }

            public Rectangle ToRectangle()
            {
                return new Rectangle(Left, Top, Width, Height);
            }

            /// <summary>
            /// Moves every edge outward, so the width grows by twice x. For example, Inflate(5, 0)
            /// on a width of 10 gives 20, and negative values shrink the rectangle.
            /// </summary>
            public void Inflate(int x, int y)  
            {  
                Left -= x;  
                Top -= y;  
                Right += x;  
                Bottom += y;  
            }  

            public void AdjustEdges(int inLeft, int inTop, int inRight, int inBottom)
            {
                Left += inLeft;
                Top += inTop;
                Right -= inRight;
                Bottom -= inBottom;

                if (Bottom < Top) Bottom = Top;
                if (Right < Left) Right = Left;
            }

            public void Offset(int x, int y)
            {
                // Shifts all four edges equally, so Width and Height are unchanged.
                Left += x;
                Top += y;
                Right += x;
                Bottom += y;
            }
        }

        /// <summary>
        /// Pairs one interaction id with its argument. An array of these goes to the set and get
        /// configuration calls, with count giving its length.
        /// </summary>
        internal struct InteractionConfiguration
        {
            public InteractionId Id;
            public InteractionArgument Value;

            public InteractionConfiguration(InteractionId id, InteractionArgument value)
            {
                Id = id;
                Value = value;
            }
        }

        /// <summary>
        /// Seven 64-bit fields, 56 bytes in all.
        /// </summary>
        internal struct InteractionStateBlock
        {
            public ulong Value1;
            public ulong Value2;
            public ulong Value3;
            public ulong Value4;
            public ulong Value5;
            public ulong Value6;
            public ulong Value7;
        }

        /// <summary>
        /// StdCall matches the native callback convention, and the function pointer made from this
        /// delegate is what RegisterOutputCallbackInteractionContext receives.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void InteractionOutputCallback(IntPtr clientData, IntPtr output); 

        /// <summary>
        /// The field order and types form the marshalled layout. PointerTouchInfo and
        /// PointerPenInfo embed this struct first, so a change here also shifts every later field
        /// in those structures.
        /// </summary>
        internal struct PointerInfo
        {
            public PointerInputType PointerType;
            public int PointerId;
            public int FrameId;
            public PointerButtons Buttons;
            public IntPtr SourceDevice;
            public IntPtr ParentTarget;
            [MarshalAs(UnmanagedType.Struct)]
            public NativePoint PixelLocation;
            [MarshalAs(UnmanagedType.Struct)]
            public NativePoint PixelLocationRaw;
            [MarshalAs(UnmanagedType.Struct)]
            public NativePoint ScreenLocation;
            [MarshalAs(UnmanagedType.Struct)]
            public NativePoint ScreenLocationRaw;
            public uint Timestamp;
            public uint Sequence;
            public uint Priority;
            public GestureFlags Gesture;
            public long EventTime;
            public int Mask;
        }

        /// <summary>
        /// Serves both for reading touch input and, as an array, for InjectTouchInput.
        /// </summary>
        internal struct PointerTouchInfo
        {
            [MarshalAs(UnmanagedType.Struct)]
            public PointerInfo Pointer;
            public TouchMask TouchFlags;
            public TouchOrientation TouchMaskValue;
            [MarshalAs(UnmanagedType.Struct)]
            public NativeRect TouchRect;
            [MarshalAs(UnmanagedType.Struct)]
            public NativeRect TouchRawRect;
            public uint Orientation;
            public uint Pressure;
        }

        /// <summary>
        /// CbSize must hold CursorInfoSize before GetCursorInfo fills in the rest.
        /// </summary>
        internal struct CursorInfo
        {
            public int CbSize;
            public CursorState Flags;
            public IntPtr HCursor;
            [MarshalAs(UnmanagedType.Struct)]
            public NativePoint ScreenPos;
        }

        internal struct FloatMetrics
        {
            public float Component1;
            public float Component2;
            public float Component3;
            public float Component4;
            public float Component5;
        }

        internal struct FloatBounds
        {
            public float MinX;
            public float MinY;
            public float MaxX;
            public float MaxY;
        }

        internal struct IntPayload
        {
            public int Value;
        }

        internal struct CrossSlideSetting
        {
            public CrossSlideParameter Parameter;
            public float Value;
        }

        internal struct ContactHolder
        {
            public ContactFlags Contact;
        }

        /// <summary>
        /// Filled by GetPointerDevices through its ref parameter, so the field order must match
        /// what the native call writes.
        /// </summary>
        internal struct PointerDeviceInfo
        {
            [MarshalAs(UnmanagedType.U4)]
            public uint DeviceType;
            public IntPtr DeviceHandle;
            public DeviceRegion Region;
            public IntPtr Monitor;
            public uint ContactCount;
            public ushort MaxActiveContacts;
            public char Symbol;
        }

        /// <summary>
        /// Explicit offsets fix the native layout. Five 4-byte fields fill bytes 0 to 19, and
        /// Translation, Inertia and Contact all start at byte 20. These three are different
        /// readings of the same bytes, so writing one changes the others.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        internal struct InteractionOutput
        {
            [FieldOffset(0)]
            public InteractionId InteractionId;
            [FieldOffset(4)]
            public InteractionFlags Flags;
            [FieldOffset(8)]
            public PointerInputType PointerType;
            [FieldOffset(12)]
            public float X;
            [FieldOffset(16)]
            public float Y;
            [FieldOffset(20)]
            [MarshalAs(UnmanagedType.Struct)]
            public PointerTransform Translation;
            [FieldOffset(20)]
            [MarshalAs(UnmanagedType.Struct)]
            public IntPayload Inertia;
            [FieldOffset(20)]
            [MarshalAs(UnmanagedType.Struct)]
            public ContactHolder Contact;
        }

        internal struct PointerPenInfo
        {
            [MarshalAs(UnmanagedType.Struct)]
            public PointerInfo Pointer;
            public PenFlags Flags;
            public PenMask PenMaskValue;
            public uint PenPressure;
            public uint PenRotation;
            public int TiltX;
            public int TiltY;
        }

        /// <summary>
        /// Embedded at byte 20 of InteractionOutput, so its size sets how far that structure
        /// extends. Two FloatMetrics of 20 bytes each come first, then a 16-byte FloatBounds, then
        /// the flags.
        /// </summary>
        internal struct PointerTransform
        {
            [MarshalAs(UnmanagedType.Struct)]
            public FloatMetrics Size;
            [MarshalAs(UnmanagedType.Struct)]
            public FloatMetrics Offset;
            [MarshalAs(UnmanagedType.Struct)]
            public FloatBounds Bounds;
            public TransformFlags Transform;
        }
    }
}
