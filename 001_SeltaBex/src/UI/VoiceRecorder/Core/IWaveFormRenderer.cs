/*
 * Declares a sink that receives waveform values as a maximum and minimum pair per call.
 */
namespace SeltaBex.UI.VoiceRecorder.Core
{
    public interface IWaveFormRenderer
    {
        void AddValue(float maxValue, float minValue);
    }
}
