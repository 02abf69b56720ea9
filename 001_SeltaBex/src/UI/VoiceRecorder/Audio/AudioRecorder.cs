using System;
using System.Linq;
using Alchemy.Logging;
using NAudio.Mixer;
using NAudio.Wave;
using SeltaBex.Properties;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    /// <summary>
    /// Listens to a recording device (NAudio's WaveIn), feeding the sample aggregator, and writes
    /// what it hears to a WAV file while recording. The microphone level is the device's input
    /// volume, kept in the user's MicVolume setting.
    /// </summary>
    public class AudioRecorder : IAudioRecorder
    {
        private WaveIn _waveIn;
        private WaveFileWriter _writer;
        private UnsignedMixerControl _volumeControl;
        private int _device;
        private long _recordedBytes;

        public AudioRecorder()
        {
            SampleAggregator = new SampleAggregator();
            // 44.1 kHz, 16-bit, mono. The two-byte sample loop in OnDataAvailable relies on 16-bit
            // samples.
            RecordingFormat = new WaveFormat(44100, 16, 1);
        }

        public event EventHandler Stopped;

        public SampleAggregator SampleAggregator { get; }

        public WaveFormat RecordingFormat { get; set; }

        public RecordingState RecordingState { get; private set; }

        /// <summary>
        /// At 88,200 bytes per second, 441,000 recorded bytes give 5 seconds.
        /// </summary>
        public TimeSpan RecordedTime => TimeSpan.FromSeconds((double)_recordedBytes / RecordingFormat.AverageBytesPerSecond);

        /// <summary>
        /// Each set saves the setting. It then moves the open device's mixer control, if there is
        /// one.
        /// </summary>
        public double MicrophoneLevel
        {
            get { return Settings.Default.MicVolume; }
            set
            {
                Settings.Default.MicVolume = value;
                Settings.Default.Save();
                if (_volumeControl != null)
                    _volumeControl.Percent = value;
            }
        }

        /// <summary>
        /// Starts listening to the device, or switches to it when already listening to another.
        /// </summary>
        public void BeginMonitoring(int recordingDevice)
        {
            // The device cannot be switched during a recording or a pending stop, so the call is
            // ignored.
            if (RecordingState == RecordingState.Recording || RecordingState == RecordingState.RequestedStop)
                return;
            // Handlers are detached before disposal, so late events from the old device never
            // reach this recorder.
            CloseDevice();
            _device = recordingDevice;
            _waveIn = new WaveIn { DeviceNumber = recordingDevice, WaveFormat = RecordingFormat };
            _waveIn.DataAvailable += OnDataAvailable;
            _waveIn.RecordingStopped += OnRecordingStopped;
            _waveIn.StartRecording();
            // Applies the saved level to the newly opened device.
            OpenVolumeControl();
            RecordingState = RecordingState.Monitoring;
        }

        public void BeginRecording(string path)
        {
            // From Stopped, monitoring restarts on the last device used, or device 0 if none has
            // been chosen yet.
            if (RecordingState == RecordingState.Stopped)
                BeginMonitoring(_device);
            if (RecordingState != RecordingState.Monitoring)
                throw new InvalidOperationException("Can't begin recording while " + RecordingState);
            // Reset so that RecordedTime covers this recording only.
            _recordedBytes = 0;
            _writer = new WaveFileWriter(path, RecordingFormat);
            RecordingState = RecordingState.Recording;
        }

        /// <summary>
        /// Ends a recording; Stopped is raised once the device has handed over its last samples.
        /// Monitoring alone is ended at once by closing the device, without Stopped.
        /// </summary>
        public void Stop()
        {
            if (RecordingState == RecordingState.Monitoring)
            {
                CloseDevice();
                RecordingState = RecordingState.Stopped;
                return;
            }
            if (RecordingState != RecordingState.Recording)
                return;
            // The state stays RequestedStop until OnRecordingStopped. The writer is closed there,
            // so the device's last buffers are still written.
            RecordingState = RecordingState.RequestedStop;
            _waveIn.StopRecording();
        }

        private void OnDataAvailable(object sender, WaveInEventArgs e)
        {
            // While only monitoring, nothing is written, but the samples still feed the
            // aggregator.
            if (_writer != null && RecordingState == RecordingState.Recording)
            {
                _writer.Write(e.Buffer, 0, e.BytesRecorded);
                _recordedBytes += e.BytesRecorded;
            }
            // 16-bit little-endian samples are scaled to -1..1. For example, -32768 gives -1.0 and
            // 16384 gives 0.5. A trailing odd byte is skipped.
            for (var i = 0; i + 1 < e.BytesRecorded; i += 2)
                SampleAggregator.Add(BitConverter.ToInt16(e.Buffer, i) / 32768f);
        }

        private void OnRecordingStopped(object sender, StoppedEventArgs e)
        {
            // The error is only logged. The file is still closed and Stopped is still raised.
            if (e.Exception != null)
                Logger.Log(e.Exception, GetType(), LoggingLevel.Error);
            _writer?.Dispose();
            _writer = null;
            // The device is closed after a recording, so listening again needs BeginMonitoring.
            CloseDevice();
            RecordingState = RecordingState.Stopped;
            Stopped?.Invoke(this, EventArgs.Empty);
        }

        private void OpenVolumeControl()
        {
            try
            {
                // Devices with no volume control leave this null. Failures are logged as a
                // warning, and the level is then only saved.
                _volumeControl = _waveIn.GetMixerLine().Controls
                    .FirstOrDefault(c => c.ControlType == MixerControlType.Volume) as UnsignedMixerControl;
                if (_volumeControl != null)
                    _volumeControl.Percent = MicrophoneLevel;
            }
            catch (Exception ex)
            {
                _volumeControl = null;
                Logger.Log(ex, GetType(), LoggingLevel.Warning);
            }
        }

        private void CloseDevice()
        {
            if (_waveIn == null)
                return;
            _waveIn.DataAvailable -= OnDataAvailable;
            _waveIn.RecordingStopped -= OnRecordingStopped;
            _waveIn.Dispose();
            _waveIn = null;
            _volumeControl = null;
        }
    }
}
