/*
 * Reads and sets the master volume of Windows' default playback device, as a percentage from 0 to
 * 100, through the device's audio endpoint volume (NAudio's Core Audio wrapper). One shared
 * instance opens the device on first use. Where no playback device can be opened (no sound
 * hardware, or no Core Audio at all), the level reads 0 and setting it throws; Block catches that.
 */
using System;
using NAudio.CoreAudioApi;

namespace SuperAssistant.Function
{
    public class VolumeControl
    {
        private static VolumeControl instance;
        /// <summary>
        /// Null when the default playback device could not be opened.
        /// </summary>
        private AudioEndpointVolume endpointVolume;

        private VolumeControl()
        {
            try
            {
                endpointVolume = new MMDeviceEnumerator().GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia).AudioEndpointVolume;
            }
            catch (Exception)
            {
            }
        }

        public static VolumeControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new VolumeControl();
                }
                return instance;
            }
        }

        /// <summary>
        /// Whole percent, e.g. 35.0 for a scalar level of 0.35, so Block's notices show whole
        /// numbers. Windows rejects values outside 0 to 100, and the setter then throws.
        /// </summary>
        public double MasterVolume
        {
            get
            {
                return endpointVolume == null ? 0.0 : Math.Round(endpointVolume.MasterVolumeLevelScalar * 100.0);
            }
            set
            {
                if (endpointVolume == null)
                {
                    throw new InvalidOperationException();
                }
                endpointVolume.MasterVolumeLevelScalar = (float)(value / 100.0);
            }
        }
    }
}
