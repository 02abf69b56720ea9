/*
 * Static entry points that create image sources by delegating to whichever ImageSourceFactory
 * instance is stored in Current. Current must be assigned first; otherwise every From call throws
 * NullReferenceException.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class ImageSourceFactory
    {
        #region object model

        /// <summary>
        /// An image source exposes identity and size, and writes its main and extra data into a
        /// MemoryStream.
        /// </summary>
        public interface IImageSource
        {
            int Identifier { get; }
            string Name { get; }
            bool IsReady { get; }
            int Length { get; }
            void WriteData(MemoryStream output);
            void WriteExtraData(MemoryStream output);
        }

        #endregion

        /// <summary>
        /// Data is supplied as a delegate, so the implementation decides when or whether to read
        /// it. quality defaults to 75 at every layer.
        /// </summary>
        protected abstract IImageSource CreateFromBytes(string name, Func<byte[]> data, int? quality = 75);

        protected abstract IImageSource CreateFromName(string name, int? quality = 75);

        protected abstract IImageSource CreateFromStream(string name, Func<Stream> data, int? quality = 75);

        public static IImageSource FromBytes(string name, Func<byte[]> data, int? quality = 75)
        {
            return Current.CreateFromBytes(name, data, quality);
        }

        public static IImageSource FromName(string name, int? quality = 75)
        {
            return Current.CreateFromName(name, quality);
        }
        public static IImageSource FromStream(string name, Func<Stream> data, int? quality = 75)
        {
            return Current.CreateFromStream(name, data, quality);
        }

        /// <summary>
        /// One shared instance for the whole process; replacing it affects all later From calls.
        /// </summary>
        private static ImageSourceFactory current;
        public static ImageSourceFactory Current { get { return ImageSourceFactory.current; } set { ImageSourceFactory.current = value; } }

    }
}
