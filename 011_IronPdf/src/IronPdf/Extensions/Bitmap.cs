/*
 * Holds an optional minimum width and height for the shared image type, and saves the image by
 * passing itself to a new BitmapEncoder that writes it to the given stream in the requested
 * format.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
    [SuppressMessage("Naming", "CA1724:Type names should not match namespaces", Justification = "Case-sensitive so no actual conflict. We wish to keep the class name consistent with the native class.")]
    internal sealed class Bitmap : IronPdf.Extensions.Image, IronPdf.Extensions.IImage
    {
        /// <summary>
        /// Null means no minimum is set; the properties pass values through unchecked, so zero or
        /// negative values are kept.
        /// </summary>
        private int? minW;
        private int? minH;

        public int? MinimumWidth
        {
            get => minW;
            set => minW = value;
        }

        public int? MinimumHeight
        {
            get => minH;
            set => minH = value;
        }

        public void Save<TFormat>(ImageFormat<TFormat> format, Stream stream) where TFormat : struct, IImageFormat<TFormat>
        {
            // A new encoder is built on each call, so no encoder state carries over between saves.
            new BitmapEncoder(this).Save<TFormat>(format, stream);
        }
    }
}
