/*
 * Carries a master volume and a mute flag in an EventArgs object. Both start at their defaults
 * (0.0 and false) and are set through plain properties after construction.
 */
namespace SuperAssistant.Function
{
    using System;

    public class AudioNotificationEventArgs : EventArgs
    {
        private double masterVolume;
        private bool muted;

        public AudioNotificationEventArgs()
        {
        }

        /// <summary>
        /// Stores and returns the value unchanged. No range is checked or clamped.
        /// </summary>
        public double MasterVolume
        {
            get => 
                this.masterVolume;
            set => 
                this.masterVolume = value;
        }

        public bool Muted
        {
            get => 
                this.muted;
            set => 
                this.muted = value;
        }
    }
}
