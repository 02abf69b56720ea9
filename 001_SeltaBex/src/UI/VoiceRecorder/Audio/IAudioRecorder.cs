/*
 * Declares a microphone recorder whose state is one of the RecordingState values. BeginMonitoring
 * takes a device number and BeginRecording a target path. A Stopped event and a SampleAggregator
 * sit alongside RecordedTime and the recording format.
 */
using NAudio.Wave;
using System;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    public interface IAudioRecorder
    {
        double MicrophoneLevel { get; set; }
        RecordingState RecordingState { get; }
        SampleAggregator SampleAggregator { get; }
        WaveFormat RecordingFormat { get; set; }
        TimeSpan RecordedTime { get; }

        void BeginMonitoring(int recordingDevice);
        void BeginRecording(string path);
        void Stop();
        event EventHandler Stopped;
    }

    public enum RecordingState
    {
        /// <summary>
        /// Stopped is the first member, so it is the value of any unassigned RecordingState.
        /// </summary>
        Stopped,
        Monitoring,
        Recording,
        RequestedStop
    }
}
