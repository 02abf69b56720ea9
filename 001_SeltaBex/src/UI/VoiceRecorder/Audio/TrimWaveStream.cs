using System;
using NAudio.Wave;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    /// <summary>
    /// The part of a wave stream between StartPosition and EndPosition; reading stops at the end.
    /// </summary>
    public class TrimWaveStream : WaveStream
    {
        private readonly WaveStream _source;
        private long _startBytePosition;
        private long _endBytePosition;

        public TrimWaveStream(WaveStream source)
        {
            _source = source;
            // By default the whole source is played: start 0, end at its length.
            _endBytePosition = source.Length;
        }

        public TimeSpan StartPosition
        {
            get { return ToTime(_startBytePosition); }
            // Rounded down to a whole block and clamped to 0..source length.
            set { _startBytePosition = ToBytes(value); }
        }

        public TimeSpan EndPosition
        {
            get { return ToTime(_endBytePosition); }
            set { _endBytePosition = ToBytes(value); }
        }

        public override WaveFormat WaveFormat => _source.WaveFormat;

        /// <summary>
        /// Zero when the end is at or before the start.
        /// </summary>
        public override long Length => Math.Max(0, _endBytePosition - _startBytePosition);

        public override long Position
        {
            // Measured from the trim start, so Position 0 is StartPosition.
            get { return _source.Position - _startBytePosition; }
            set { _source.Position = _startBytePosition + value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // A source positioned before the start jumps to it on the first read.
            if (_source.Position < _startBytePosition)
                _source.Position = _startBytePosition;
            // The read is capped at the bytes left before the end. Returning 0 tells the player
            // the stream has finished.
            var left = _endBytePosition - _source.Position;
            return left <= 0 ? 0 : _source.Read(buffer, offset, (int)Math.Min(count, left));
        }

        private long ToBytes(TimeSpan time)
        {
            var bytes = (long)(time.TotalSeconds * WaveFormat.AverageBytesPerSecond);
            bytes -= bytes % WaveFormat.BlockAlign;
            return Math.Max(0, Math.Min(bytes, _source.Length));
        }

        private TimeSpan ToTime(long bytes) => TimeSpan.FromSeconds((double)bytes / WaveFormat.AverageBytesPerSecond);

        protected override void Dispose(bool disposing)
        {
            // Disposing this stream also disposes the source reader.
            if (disposing)
                _source.Dispose();
            base.Dispose(disposing);
        }
    }
}
