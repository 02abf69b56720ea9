namespace IronPdf.Extensions
{
    internal sealed class StreamStatistics
    {
        /// <summary>
        /// Gets the video framerate of the identified stream.
        /// </summary>
        internal uint FrameRate;

        /// <summary>
        /// Gets the audio bitrate of the identified stream.
        /// </summary>
        internal uint AudioBitrate;

        /// <summary>
        /// Gets the video width.
        /// </summary>
        internal decimal Width;

        /// <summary>
        /// Gets the video height.
        /// </summary>
        internal decimal Height;

        /// <summary>
        /// Gets the video bitrate of the identified stream.
        /// </summary>
        internal decimal VideoBitrate;

        /// <summary>
        /// Gets the aspect ratio of the identified stream.
        /// </summary>
        internal StreamStatistics.AspectRatioKind AspectRatio;

        /// <summary>
        /// Gets the resolution of the identified stream.
        /// </summary>
        internal decimal Resolution;

        /// <summary>
        /// Gets the volume of the identified stream.
        /// </summary>
        internal decimal Volume;

        /// <summary>
        /// Gets the sample rate of the identified stream.
        /// </summary>
        internal decimal SampleRate;

        /// <summary>
        /// Gets the stream index.
        /// </summary>
        internal uint StreamIndex;
        internal enum AspectRatioKind
        {
            Unknown,
            Ratio1x1,
            Ratio4x3,
            Ratio16x9,
            Ratio221x100,
            Ratio5x4,
            Ratio3x2,
            Ratio16x10,
            Ratio21x9,
        }
    }
}
