using System;
using System.IO;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using SeltaBex.Constants;

namespace SeltaBex.UI.VoiceRecorder.Audio
{
    /// <summary>
    /// Writes recordings (16-bit PCM WAV) trimmed and with their gain applied.
    /// </summary>
    public class AudioSaver
    {
        /// <summary>
        /// Saves the recording less startTrimMs at its start and endTrimMs at its end, its samples
        /// multiplied by gain; compressed, it is resampled to 22,050 Hz. With no save path the
        /// file goes to the temp media folder. Returns the saved file's path.
        /// </summary>
        public string SaveAudio(string inPath, double startTrimMs, double endTrimMs, float gain, bool compress, string savePath)
        {
            if (string.IsNullOrEmpty(savePath))
            {
                Directory.CreateDirectory(Paths.TempMediaFolder);
                savePath = Path.Combine(Paths.TempMediaFolder, Guid.NewGuid() + ".wav");
            }
            // When compressing, the trimmed copy goes to a temporary name beside savePath. It is
            // then resampled into savePath and deleted.
            var trimmedPath = compress ? Path.Combine(Path.GetDirectoryName(savePath), Guid.NewGuid() + ".wav") : savePath;

            using (var reader = new WaveFileReader(inPath))
            {
                var start = ToBytes(reader.WaveFormat, startTrimMs);
                // If the two trims together reach the length, end - start is zero or less, and
                // Copy writes an empty file.
                var end = reader.Length - ToBytes(reader.WaveFormat, endTrimMs);
                reader.Position = start;
                using (var writer = new WaveFileWriter(trimmedPath, reader.WaveFormat))
                    Copy(reader, writer, end - start, gain);
            }

            if (compress)
            {
                // AudioFileReader yields float samples. The resampler changes only the rate, and
                // CreateWaveFile16 writes them back as 16-bit.
                using (var reader = new AudioFileReader(trimmedPath))
                    WaveFileWriter.CreateWaveFile16(savePath, new WdlResamplingSampleProvider(reader, 22050));
                File.Delete(trimmedPath);
            }
            return savePath;
        }

        public void ApplyGain(float gain, string inPath, string outPath)
        {
            using (var reader = new WaveFileReader(inPath))
            using (var writer = new WaveFileWriter(outPath, reader.WaveFormat))
                Copy(reader, writer, reader.Length, gain);
        }

        private static long ToBytes(WaveFormat format, double milliseconds)
        {
            // At 88,200 bytes per second with BlockAlign 2, 1.01 ms gives 89 bytes, rounded down
            // to 88. Negative times give 0.
            var bytes = (long)(milliseconds / 1000 * format.AverageBytesPerSecond);
            return Math.Max(0, bytes - bytes % format.BlockAlign);
        }

        private static void Copy(WaveStream reader, WaveFileWriter writer, long count, float gain)
        {
            var buffer = new byte[4096];
            while (count > 0)
            {
                // Math.Min stops the last chunk at count. A short or empty read ends the copy
                // early.
                var read = reader.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
                if (read <= 0)
                    break;
                // Treats the data as 16-bit samples. Values are clamped, then truncated: a sample
                // of 20,000 with gain 2 becomes 32,767.
                for (var i = 0; i + 1 < read; i += 2)
                {
                    var sample = Math.Max(short.MinValue, Math.Min(short.MaxValue, BitConverter.ToInt16(buffer, i) * gain));
                    var bytes = BitConverter.GetBytes((short)sample);
                    buffer[i] = bytes[0];
                    buffer[i + 1] = bytes[1];
                }
                writer.Write(buffer, 0, read);
                count -= read;
            }
        }
    }
}
