/*
 * Defines an image object that fetches its data lazily, together with its metadata record and a
 * host that points back to it. The ImageBase constructor sets itself as the host's Image, so host
 * and image reference each other from construction on. Data is produced by tiwlyr on first read
 * and then cached, and IsLoaded only reports whether that has happened.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal abstract partial class ImageBase
    {
        private ImageData _data;
        private kbljhr _source;
        private ImageInfo _info;
        internal readonly kbliyz Settings;
        internal ImageHost Host;

        protected ImageBase(kbljhr source, ImageHost host, kbliyz settings)
        {
            _info = new ImageInfo();
            Host = host;

            Settings = settings;
            _source = source;
            host.Image = this;
        }

        public bool IsLoaded
        {
            get { return _data != null; }
        }

        public ImageData Data
        {
            get
            {
                if (!IsLoaded)
                {
                    // If tiwlyr returns null, IsLoaded stays false and the next read of Data calls
                    // it again.
                    _data = tiwlyr();
                }

                return _data;
            }
            private set { _data = value; }
        }

        public ImageInfo Info
        {
            get { return _info; }
            private set { _info = value; }
        }
    }

    internal class ImageInfo
    {
        internal enum ImageOrientation : int
        {
            /// <summary>
            /// Undefined is 0, the default for a new ImageInfo, so Orientation stays Undefined
            /// until set; the other values follow as 1 to 8.
            /// </summary>
            Undefined,
            TopLeft,
            TopRight,
            BottomRight,
            BottomLeft,
            LeftTop,
            RightTop,
            RightBottom,
            LeftBottom
        }

        internal uint Width;
        internal uint Height;
        internal decimal HorizontalDpi;
        internal decimal VerticalDpi;
        internal decimal AspectRatio;
        internal ImageInfo.ImageOrientation Orientation;
        internal decimal PrintWidth;
        internal decimal PrintHeight;
        internal decimal PrintScale;
        internal uint BitDepth;
    }

    internal abstract class ImageHost
    {
        private ImageBase _image;

        internal ImageHost()
        {
        }

        public ImageBase Image
        {
            get { return _image; }
            internal set { _image = value; }
        }
    }

    internal abstract class ImageData
    {
        protected ImageData()
        {
        }
    }
}
