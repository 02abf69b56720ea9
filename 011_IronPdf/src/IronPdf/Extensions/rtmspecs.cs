/*
 * Provides an abstract image handler that holds render settings, an interpreter, a layout matrix
 * and image data built on first use. Its constructor points the interpreter back at the handler,
 * ImageMatrix just stores layout numbers, and ImageData is an empty base type.
 */
namespace IronPdf.Extensions
{
    internal abstract partial class ImageHandler
    {
        private ImageData data;
        private ImageHelper helper;
        private ImageMatrix matrix;
        internal readonly RenderSettings renderSettings;
        internal ImageInterpreter interpreter;

        /// <summary>
        /// Sets imageInterpreter.Handler to this object so the two refer to each other; the new
        /// matrix starts with every field zero.
        /// </summary>
        protected ImageHandler(ImageHelper imageHelper, ImageInterpreter imageInterpreter, RenderSettings settings)
        {
            matrix = new ImageMatrix();
            interpreter = imageInterpreter;
            imageInterpreter.Handler = this;
            helper = imageHelper;
            renderSettings = settings;
        }

        public bool HasData
        {
            get
            {
                return data != null;
            }
        }
        public ImageData Data
        {
            get
            {
                // The first read calls CreateImageData and keeps the result for later reads; if it
                // returns null, HasData stays false and the next read calls it again.
                var hasData = HasData;

                switch (hasData)
                {
                    case false:
                        // create the data once and keep it for later calls
                        data = CreateImageData();
                        break;
                }
                return data;
            }
            private set
            {
                data = value;
            }
        }
        public ImageMatrix Matrix
        {
            get
            {
                return matrix;
            }
            private set
            {
                matrix = value;
            }
        }
    }

    internal class ImageMatrix
    {
        internal uint SeekPosition;
        internal uint BitsPerPixel;
        internal decimal PixelDataOffset;
        internal decimal Height;
        internal decimal Width;
        internal int Planes;
        internal decimal RowBytes;
        internal decimal RowPadding;
        internal decimal Values;
        internal uint PaddedRowBits;
    }

    internal abstract class ImageInterpreter
    {
        private ImageHandler handler;

        internal ImageInterpreter()
        {
        }

        public ImageHandler Handler
        {
            get
            {
                return handler;
            }
            // Only internal code can set it; ImageHandler's constructor does.
            internal set
            {
                handler = value;
            }
        }
    }

    internal abstract class ImageData
    {
    }
}
