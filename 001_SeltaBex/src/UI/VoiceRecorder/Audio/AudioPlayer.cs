using System;
using NAudio.Wave;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    /// <summary>
    /// Plays the trimmed part of a WAV file through NAudio's WaveOut. The file played already
    /// carries the gain (RecorderView writes it with AudioSaver.ApplyGain), so Gain is only kept.
    /// </summary>
    public class AudioPlayer : IAudioPlayer
    {
        private WaveOut _waveOut;
        private TimeSpan _startPosition;
        private TimeSpan _endPosition;

        public event EventHandler OnPlayBackStoppedEvent;

        public float Gain { get; set; } = 1.0f;

        public TrimWaveStream InStream { get; private set; }

        /// <summary>
        /// Reports Stopped before the first Play and after Close.
        /// </summary>
        public PlaybackState PlaybackState => _waveOut?.PlaybackState ?? PlaybackState.Stopped;

        /// <summary>
        /// Kept here as well, so the trim also applies to the next file passed to Play.
        /// </summary>
        public TimeSpan StartPosition
        {
            get { return _startPosition; }
            set
            {
                _startPosition = value;
                if (InStream != null)
                    InStream.StartPosition = value;
            }
        }

        /// <summary>
        /// Until this is set it is zero, and Play then builds an empty stream. Set it before
        /// playing.
        /// </summary>
        public TimeSpan EndPosition
        {
            get { return _endPosition; }
            set
            {
                _endPosition = value;
                if (InStream != null)
                    InStream.EndPosition = value;
            }
        }

        public TimeSpan CurrentPosition
        {
            get { return InStream?.CurrentTime ?? TimeSpan.Zero; }
            set
            {
                if (InStream != null)
                    InStream.CurrentTime = value;
            }
        }

        public void Play(string path)
        {
            // Releases the previous WaveOut and file reader before the next file is opened.
            Close();
            InStream = new TrimWaveStream(new WaveFileReader(path)) { StartPosition = _startPosition, EndPosition = _endPosition };
            _waveOut = new WaveOut();
            // Fires on Stop and also when the trimmed stream runs out. Listeners receive this
            // player as the sender.
            _waveOut.PlaybackStopped += (s, e) => OnPlayBackStoppedEvent?.Invoke(this, EventArgs.Empty);
            _waveOut.Init(InStream);
            _waveOut.Play();
        }

        public void Stop()
        {
            // The stream stays open, so CurrentPosition can still be read. Only the next Play or
            // Dispose releases it.
            _waveOut?.Stop();
        }

        private void Close()
        {
            _waveOut?.Dispose();
            _waveOut = null;
            InStream?.Dispose();
            InStream = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
