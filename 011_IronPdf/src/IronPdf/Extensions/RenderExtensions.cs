using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Allows vectorial render modification / adjustments for advanced user.
    /// </summary>
    internal sealed class RenderExtensions
    {
        /// <summary>
        /// Use canvas &amp; svm rendering style.
        /// </summary>
        public const byte CanvasStyle = 0;
        /// <summary>
        /// Process vector data before rendering
        /// </summary>
        public const byte ProcessVectorData = 1;
        /// <summary>
        /// Use bitmap resample
        /// </summary>
        public const byte BitmapResample = 2;

        /// <summary>
        /// Instances hold no state. The style codes 0, 1 and 2 are constants, so they are read
        /// through the type name.
        /// </summary>
        public RenderExtensions()
        {
        }
    }
}
