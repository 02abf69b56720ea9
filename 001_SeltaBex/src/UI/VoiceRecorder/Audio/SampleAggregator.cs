using System;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    /// <summary>
    /// Gathers samples in blocks of NotificationCount and reports each block's lowest and highest
    /// value through MaximumCalculated, for the level meter and the waveform.
    /// </summary>
    public class SampleAggregator
    {
        private float _maxValue;
        private float _minValue;
        private int _count;

        public event EventHandler<MaxSampleEventArgs> MaximumCalculated;

        /// <summary>
        /// Raised when the samples are about to be added again from the start.
        /// </summary>
        public event EventHandler Restart;

        public int NotificationCount { get; set; }

        public void RaiseRestart()
        {
            _count = 0;
            _maxValue = _minValue = 0;
            Restart?.Invoke(this, EventArgs.Empty);
        }

        public void Add(float value)
        {
            _maxValue = Math.Max(_maxValue, value);
            _minValue = Math.Min(_minValue, value);
            _count++;
            if (_count >= NotificationCount && NotificationCount > 0)
            {
                MaximumCalculated?.Invoke(this, new MaxSampleEventArgs(_minValue, _maxValue));
                _count = 0;
                _maxValue = _minValue = 0;
            }
        }
    }
}
