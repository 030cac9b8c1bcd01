/*
 * The 32-bit values that the NativeTouchMethods declarations and structures pass to and get from
 * user32 and ninput. Each enum carries the winuser.h or interactioncontext.h values of the
 * argument or field it stands in for, named after it in the comment above it.
 */
using System;

namespace WindowMessage
{
    internal static partial class NativeTouchMethods
    {
        /// <summary>FEEDBACK_TYPE.</summary>
        internal enum WindowFeedbackType
        {
            TouchContactVisualization = 1,
            PenBarrelVisualization = 2,
            PenTap = 3,
            PenDoubleTap = 4,
            PenPressAndHold = 5,
            PenRightTap = 6,
            TouchTap = 7,
            TouchDoubleTap = 8,
            TouchPressAndHold = 9,
            TouchRightTap = 10,
            GesturePressAndTap = 11
        }

        /// <summary>The TOUCH_FEEDBACK_* modes of InitializeTouchInjection.</summary>
        internal enum TouchInjectionInfo
        {
            Default = 0x1,
            Indirect = 0x2,
            None = 0x3
        }

        /// <summary>POINTER_INPUT_TYPE.</summary>
        internal enum PointerInputType
        {
            Pointer = 1,
            Touch = 2,
            Pen = 3,
            Mouse = 4,
            TouchPad = 5
        }

        /// <summary>POINTER_FLAGS, the pointerFlags field of POINTER_INFO.</summary>
        [Flags]
        internal enum PointerButtons
        {
            None = 0x0,
            New = 0x1,
            InRange = 0x2,
            InContact = 0x4,
            FirstButton = 0x10,
            SecondButton = 0x20,
            ThirdButton = 0x40,
            FourthButton = 0x80,
            FifthButton = 0x100,
            Primary = 0x2000,
            Confidence = 0x4000,
            Canceled = 0x8000,
            Down = 0x10000,
            Update = 0x20000,
            Up = 0x40000,
            Wheel = 0x80000,
            HWheel = 0x100000,
            CaptureChanged = 0x200000,
            HasTransform = 0x400000
        }

        /// <summary>POINTER_MOD_*, the dwKeyStates field of POINTER_INFO.</summary>
        [Flags]
        internal enum GestureFlags
        {
            None = 0x0,
            Shift = 0x4,
            Ctrl = 0x8
        }

        /// <summary>POINTER_MESSAGE_FLAG_*, the high word of a pointer message's wParam.</summary>
        [Flags]
        internal enum PointerFlags
        {
            New = 0x1,
            InRange = 0x2,
            InContact = 0x4,
            FirstButton = 0x10,
            SecondButton = 0x20,
            ThirdButton = 0x40,
            FourthButton = 0x80,
            FifthButton = 0x100,
            Primary = 0x2000,
            Confidence = 0x4000,
            Canceled = 0x8000
        }

        /// <summary>TOUCH_FLAGS, the touchFlags field of POINTER_TOUCH_INFO.</summary>
        [Flags]
        internal enum TouchMask
        {
            None = 0x0
        }

        /// <summary>TOUCH_MASK, the touchMask field of POINTER_TOUCH_INFO.</summary>
        [Flags]
        internal enum TouchOrientation
        {
            None = 0x0,
            ContactArea = 0x1,
            Orientation = 0x2,
            Pressure = 0x4
        }

        /// <summary>The flags field of CURSORINFO.</summary>
        internal enum CursorState
        {
            Hidden = 0x0,
            Showing = 0x1,
            Suppressed = 0x2
        }

        /// <summary>PEN_FLAGS, the penFlags field of POINTER_PEN_INFO.</summary>
        [Flags]
        internal enum PenFlags
        {
            None = 0x0,
            Barrel = 0x1,
            Inverted = 0x2,
            Eraser = 0x4
        }

        /// <summary>PEN_MASK, the penMask field of POINTER_PEN_INFO.</summary>
        [Flags]
        internal enum PenMask
        {
            None = 0x0,
            Pressure = 0x1,
            Rotation = 0x2,
            TiltX = 0x4,
            TiltY = 0x8
        }

        /// <summary>POINTER_DEVICE_TYPE, the pointerDeviceType field of POINTER_DEVICE_INFO.</summary>
        internal enum DeviceRegion
        {
            IntegratedPen = 0x1,
            ExternalPen = 0x2,
            Touch = 0x3,
            TouchPad = 0x4
        }

        /// <summary>INTERACTION_ID.</summary>
        internal enum InteractionId
        {
            None = 0x0,
            Manipulation = 0x1,
            Tap = 0x2,
            SecondaryTap = 0x3,
            Hold = 0x4,
            Drag = 0x5,
            CrossSlide = 0x6
        }

        /// <summary>
        /// INTERACTION_CONFIGURATION_FLAGS. The same bits mean different things for each
        /// interaction id, so values repeat across the groups.
        /// </summary>
        [Flags]
        internal enum InteractionArgument
        {
            None = 0x0,
            Manipulation = 0x1,
            ManipulationTranslationX = 0x2,
            ManipulationTranslationY = 0x4,
            ManipulationRotation = 0x8,
            ManipulationScaling = 0x10,
            ManipulationTranslationInertia = 0x20,
            ManipulationRotationInertia = 0x40,
            ManipulationScalingInertia = 0x80,
            ManipulationRailsX = 0x100,
            ManipulationRailsY = 0x200,
            ManipulationExact = 0x400,
            CrossSlide = 0x1,
            CrossSlideHorizontal = 0x2,
            CrossSlideSelect = 0x4,
            CrossSlideSpeedBump = 0x8,
            CrossSlideRearrange = 0x10,
            CrossSlideExact = 0x20,
            Tap = 0x1,
            TapDouble = 0x2,
            SecondaryTap = 0x1,
            Hold = 0x1,
            HoldMouse = 0x2,
            Drag = 0x1
        }

        /// <summary>INTERACTION_FLAGS.</summary>
        [Flags]
        internal enum InteractionFlags
        {
            None = 0x0,
            Begin = 0x1,
            End = 0x2,
            Cancel = 0x4,
            Inertia = 0x8
        }

        /// <summary>INTERACTION_CONTEXT_PROPERTY.</summary>
        internal enum InteractionProperty
        {
            MeasurementUnits = 0x1,
            InteractionUIFeedback = 0x2,
            FilterPointers = 0x3
        }

        /// <summary>INERTIA_PARAMETER.</summary>
        internal enum InertiaParameter
        {
            TranslationDeceleration = 0x1,
            TranslationDisplacement = 0x2,
            RotationDeceleration = 0x3,
            RotationAngle = 0x4,
            ExpansionDeceleration = 0x5,
            ExpansionExpansion = 0x6
        }

        /// <summary>CROSS_SLIDE_THRESHOLD.</summary>
        internal enum CrossSlideParameter
        {
            SelectStart = 0,
            SpeedBumpStart = 1,
            SpeedBumpEnd = 2,
            RearrangeStart = 3,
            Count = 4
        }

        /// <summary>MOUSE_WHEEL_PARAMETER.</summary>
        internal enum MouseWheelParameter
        {
            CharTranslationX = 0x1,
            CharTranslationY = 0x2,
            DeltaScale = 0x3,
            DeltaRotation = 0x4,
            PageTranslationX = 0x5,
            PageTranslationY = 0x6
        }

        /// <summary>INTERACTION_STATE.</summary>
        internal enum InteractionState
        {
            Idle = 0,
            InInteraction = 1,
            PossibleDoubleTap = 2
        }

        /// <summary>CROSS_SLIDE_FLAGS, the cross-slide arm of the output's arguments.</summary>
        [Flags]
        internal enum ContactFlags
        {
            None = 0x0,
            Select = 0x1,
            SpeedBump = 0x2,
            Rearrange = 0x4
        }

        /// <summary>MANIPULATION_RAILS_STATE, the last field of the manipulation arguments.</summary>
        internal enum TransformFlags
        {
            Undecided = 0,
            Free = 1,
            Railed = 2
        }
    }
}
