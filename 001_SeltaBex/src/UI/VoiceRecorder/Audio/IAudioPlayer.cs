/*
 * Declares playback of a file by path, with settable gain and current, start and end positions. It
 * exposes the TrimWaveStream it reads and an NAudio PlaybackState, and it reports stops by event.
 * Being IDisposable, it should be disposed when finished.
 */
using NAudio.Wave;
using System;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    public interface IAudioPlayer : IDisposable
    {
        float Gain { get; set; }
        TimeSpan CurrentPosition { get; set; }
        TimeSpan StartPosition { get; set; }
        TimeSpan EndPosition { get; set; }
        PlaybackState PlaybackState { get; }
        TrimWaveStream InStream { get; }

        void Play(string path);
        void Stop();
        event EventHandler OnPlayBackStoppedEvent;
    }
}
