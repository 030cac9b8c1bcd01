/*
 * Carries a master volume and a mute flag in an EventArgs object. Both start at their defaults
 * (0.0 and false) and are set through plain properties after construction.
 */
namespace SuperAssistant.Function
{
    using System;
    using System.Runtime.CompilerServices;

    public class AudioNotificationEventArgs : EventArgs
    {
        private double masterVolume;
        private bool muted;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AudioNotificationEventArgs()
        {
        }

        /// <summary>
        /// Stores and returns the value unchanged. No range is checked or clamped.
        /// </summary>
        public double MasterVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.masterVolume;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.masterVolume = value;
        }

        public bool Muted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.muted;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.muted = value;
        }
    }
}
