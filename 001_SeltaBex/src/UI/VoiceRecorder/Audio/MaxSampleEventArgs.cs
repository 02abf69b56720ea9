/*
 * Carries a minimum and maximum float sample value to event handlers; the constructor takes the
 * minimum first and the maximum second.
 */
using System;
using System.Diagnostics;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    public class MaxSampleEventArgs : EventArgs
    {
        [DebuggerStepThrough]
        public MaxSampleEventArgs(float minValue, float maxValue)
        {
            MaxSample = maxValue;
            MinSample = minValue;
        }
        public float MaxSample { get; private set; }
        public float MinSample { get; private set; }
    }
}
