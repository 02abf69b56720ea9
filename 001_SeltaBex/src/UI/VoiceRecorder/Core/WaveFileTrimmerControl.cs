using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SeltaBex.UI.VoiceRecorder.Core
{
    /// <summary>
    /// Draws a recording's waveform, one column for each peak pair handed to AddValue.
    /// </summary>
    public class WaveFileTrimmerControl : Canvas, IWaveFormRenderer
    {
        public void AddValue(float maxValue, float minValue)
        {
            var middle = ActualHeight / 2;
            Children.Add(new Line
            {
                X1 = Children.Count,
                X2 = Children.Count,
                Y1 = middle - maxValue * middle,
                Y2 = middle - minValue * middle,
                Stroke = Brushes.SteelBlue
            });
        }
    }
}
