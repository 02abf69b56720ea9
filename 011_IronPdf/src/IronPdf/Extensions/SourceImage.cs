/*
 * Wraps loaded image data in one image type that reports pixel size, physical size in inches,
 * resolution and a pixel format, and can write the data out as a plain or compressed stream.
 * Instances come from the static factories. FromFile returns the esyuyt subclass for paths that
 * score above the bound in the esyupu.ssixwt check. Otherwise, FromFile, FromImageData and
 * FromStream use private constructors that take or load the data and then derive the pixel format.
 * An owner can be attached, notified and detached, and those three methods check the current owner
 * before acting.
 */
using System;
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class SourceImage : IDisposable
    {
        /// <summary>
        /// Set through AttachOwner and cleared through DetachOwner; the Owner property setter
        /// replaces it without any of those checks.
        /// </summary>
        private esyuyi owner;
        private bool disposed;
        private ImagePixelFormat pixelFormat;
        private bool isTransparent;
        private esyuxk.saihpl imageData;
        private esyuyn colorConverter;
        internal string imageName;
        internal esyusm.iqkjhz sourceInfo;

        private SourceImage(string path)
        {
            this.isTransparent = esyylg.vnctql(2) != 0;
            // The path and stream constructors create the shared esyuxk.vsjxuu instance if it is
            // missing before loading; the byte-array constructor does not touch it.
            if (esyuxk.vsjxuu == null)
            {
                esyuxk.vsjxuu = new esyulu<esywbe>();
            }
            this.imageData = esyuxk.wltovp(path, new System.Nullable<int>(esyylg.vnctql(120)));
            // Every data-loading constructor ends here, so PixelFormat reflects the data that was
            // just loaded.
            UpdatePixelFormat();
        }

        private SourceImage(esyuxk.saihpl data)
        {
            this.isTransparent = esyylg.vnctql(2) != 0;
            this.imageData = data;
            this.imageName = this.imageData.Name;
            UpdatePixelFormat();
        }

        private SourceImage(Func<System.IO.Stream> streamFactory)
        {
            this.isTransparent = esyylg.vnctql(2) != 0;
            // A fresh Guid in the name gives each stream-built image a distinct name, even when
            // two images come from the same factory.
            this.imageName = string.Format(esyylf.vnctqi(608964), System.Guid.NewGuid());
            if (esyuxk.vsjxuu == null)
            {
                esyuxk.vsjxuu = new esyulu<esywbe>();
            }
            this.imageData = esyuxk.wltovq(this.imageName, streamFactory, new System.Nullable<int>(esyylg.vnctql(120)));
            UpdatePixelFormat();
        }

        private SourceImage(Func<byte[]> bytesFactory)
        {
            this.isTransparent = esyylg.vnctql(2) != 0;
            this.imageName = string.Format(esyylf.vnctqi(608963), System.Guid.NewGuid());
            this.imageData = esyuxk.wltovo(this.imageName, bytesFactory, new System.Nullable<int>(esyylg.vnctql(120)));
            UpdatePixelFormat();
        }

        /// <summary>
        /// Leaves imageData, imageName and pixelFormat unset; the size and resolution members are
        /// virtual, so a subclass can supply its own.
        /// </summary>
        protected SourceImage()
        {
            this.isTransparent = esyylg.vnctql(2) != 0;
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag is set only once, and a repeated call finds it already set and does
            // nothing; no image data is released here.
            if (!this.disposed)
            {
                this.disposed = esyylg.vnctql(2) != 0;
            }
        }

        internal void AttachOwner(esyuyi newOwner)
        {
            // Refuses a second owner, so the current owner must be detached first.
            if (this.owner != null)
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(608970));
            }
            this.owner = newOwner;
        }

        internal void NotifyOwner()
        {
            if (this.owner == null)
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(608924));
            }
            this.owner.ihekqp();
        }

        internal void DetachOwner(esyuyi expectedOwner)
        {
            // Only the currently attached owner may detach; any other argument throws and leaves
            // the owner unchanged.
            if (!ReferenceEquals(this.owner, expectedOwner))
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(608954));
            }
            this.owner = null;
        }

        internal void UpdatePixelFormat()
        {
            if (this.imageData != null)
            {
                // Only two formats come out of this step: Argb when the data's qtdgms flag is set
                // and Rgb otherwise. Without data, the field keeps its previous value.
                this.pixelFormat = this.imageData.qtdgms ? ImagePixelFormat.Argb : ImagePixelFormat.Rgb;
            }
        }

        internal esyuyi Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
            }
        }

        internal esyuyn ColorConverter
        {
            get
            {
                return colorConverter;
            }
            set
            {
                colorConverter = value;
            }
        }

        public MemoryStream ToStream()
        {
            MemoryStream stream = new MemoryStream();
            imageData.vupjxe(stream);
            // Rewinds after writing so the caller can read the image from the start without
            // seeking.
            stream.Position = esyylg.vnctql(0);
            return stream;
        }

        public MemoryStream ToCompressedStream()
        {
            MemoryStream stream = new MemoryStream();
            // Same as ToStream, except the stream is filled through vupjxd instead of vupjxe.
            imageData.vupjxd(stream);
            stream.Position = esyylg.vnctql(0);
            return stream;
        }

        /// <summary>
        /// Releases all resources used by this image.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(esyylg.vnctql(2) != 0);
        }

        public static bool IsExtendedFormat(string path)
        {
            if (esyupu.ssixwt(path) > esyylg.vnctql(0))
            {
                return esyylg.vnctql(2) != 0;
            }
            return esyylg.vnctql(0) != 0;
        }

        public static SourceImage FromFile(string path)
        {
            // Paths this check scores above the bound get the esyuyt subclass; a score equal to or
            // below it uses the base constructor.
            if (esyupu.ssixwt(path) > esyylg.vnctql(0))
            {
                return new esyuyt(path);
            }
            return new SourceImage(path);
        }

        public static SourceImage FromImageData(esyuxk.saihpl data)
        {
            return new SourceImage(data);
        }

        public static SourceImage FromStream(Func<Stream> streamFactory)
        {
            // Only the factory itself is checked for null here; the stream it produces is handled
            // during loading.
            if (streamFactory == null)
            {
                throw new System.ArgumentNullException(esyylf.vnctqi(608832));
            }
            return new SourceImage(streamFactory);
        }

        public ImagePixelFormat PixelFormat
        {
            get
            {
                return pixelFormat;
            }
        }

        public virtual double HorizontalResolution
        {
            get
            {
                // Returns the same value as VerticalResolution, which is also the divisor in the
                // inch conversions, rather than anything read from the image.
                return esyylg.vnctqo(185);
            }
        }

        public virtual bool IsTransparent
        {
            get
            {
                return isTransparent;
            }
            set
            {
                isTransparent = value;
            }
        }

        /// <summary>
        /// Gets the height of the image in pixels.
        /// </summary>
        public virtual int Height
        {
            get
            {
                return imageData.qtdgmr;
            }
        }

        /// <summary>
        /// Gets the width of the image in pixels.
        /// </summary>
        public virtual int Width
        {
            get
            {
                return imageData.qtdgmt;
            }
        }

        /// <summary>
        /// Gets the height of the image in inches.
        /// </summary>
        public virtual double HeightInInches
        {
            get
            {
                // Pixel height is multiplied by a constant factor and divided by the shared
                // resolution value, so the result depends only on the pixel count.
                return imageData.qtdgmr * esyylg.vnctql(44) / esyylg.vnctqo(185);
            }
        }

        /// <summary>
        /// Gets the width of the image in inches.
        /// </summary>
        public virtual double WidthInInches
        {
            get
            {
                return imageData.qtdgmt * esyylg.vnctql(44) / esyylg.vnctqo(185);
            }
        }

        /// <summary>
        /// Gets the physical dimensions of the image in inches.
        /// </summary>
        public virtual esyuyz PhysicalDimensions
        {
            get
            {
                // Built fresh on each call from the two inch properties, so a subclass that
                // overrides either one changes this result too.
                return new esyuyz(WidthInInches, HeightInInches);
            }
        }

        /// <summary>
        /// Gets the vertical resolution (dots per inch) of the image.
        /// </summary>
        public virtual double VerticalResolution
        {
            get
            {
                return esyylg.vnctqo(185);
            }
        }
    }
}
