/*
 * Wraps an image source obtained from a file path, an existing source, a stream factory or a
 * byte-array factory, and exposes its format, pixel size and point size. Each of the private
 * constructors ends in Initialize, which derives the format from the source. An instance is tied
 * to at most one graphics object at a time through the associate and disassociate methods, which
 * check the current association before changing it.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class DrawingImage : System.IDisposable
    {
        /// <summary>
        /// Set through AssociateWithGraphics or the AssociatedGraphics setter; the setter skips the
        /// check the associate methods make.
        /// </summary>
        private lmbuud associatedGraphics;
        private bool disposed;
        private lmbuuk format;
        private bool interpolate;
        private lmbutf.didkaz imageSource;
        private lmbuui tag;
        internal string sourceName;
        internal lmbuoh.kkhejd imageReference;
        private DrawingImage(string path)
        {
            interpolate = lmbyhb.ykscjw(1) != 0;
            int state;
            // The shared static lmbutf.lkswgd is created on first use, before lmbutf.gbipjd runs;
            // the stream constructor does the same, while the byte-factory constructor does not.
            if (lmbutf.lkswgd is null) state = 0; else state = 1;
            if (state == 0) lmbutf.lkswgd = new lmbuhp<lmbvwz>();
            imageSource = lmbutf.gbipjd(path, new int?(lmbyhb.ykscjw(124)));
            Initialize();
        }
        private DrawingImage(lmbutf.didkaz source)
        {
            interpolate = lmbyhb.ykscjw(1) != 0;
            imageSource = source;
            sourceName = imageSource.Name;
            Initialize();
        }
        private DrawingImage(System.Func<System.IO.Stream> streamFactory)
        {
            interpolate = lmbyhb.ykscjw(1) != 0;
            // Appending a new Guid gives each stream-built image its own sourceName; the path
            // constructor leaves sourceName null.
            sourceName = string.Format(lmbyha.ykscjw(407814), (object)System.Guid.NewGuid());
            int state;
            if (lmbutf.lkswgd is null) state = 0; else state = 1;
            if (state == 0) lmbutf.lkswgd = new lmbuhp<lmbvwz>();
            imageSource = lmbutf.gbipjd(sourceName, streamFactory, new int?(lmbyhb.ykscjw(124)));
            Initialize();
        }
        private DrawingImage(System.Func<byte[]> dataFactory)
        {
            interpolate = lmbyhb.ykscjw(1) != 0;
            sourceName = string.Format(lmbyha.ykscjw(407839), (object)System.Guid.NewGuid());
            imageSource = lmbutf.awlu(sourceName, dataFactory, new int?(lmbyhb.ykscjw(124)));
            Initialize();
        }
        /// <summary>
        /// Leaves imageSource null and skips Initialize, so format keeps its default; the members
        /// reading imageSource are virtual, letting a subclass such as lmbuuo supply its own
        /// values.
        /// </summary>
        protected DrawingImage() => interpolate = lmbyhb.ykscjw(1) != 0;
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposed flag changes; imageSource is left as it is.
            if (!disposed) disposed = lmbyhb.ykscjw(1) != 0;
        }
        internal void AssociateWithGraphics(lmbuud graphics)
        {
            int state;
            // A second association without a prior disassociation throws, so the current graphics
            // must be released first.
            if (associatedGraphics != null) state = 0; else state = 1;
            if (state == 0) throw new System.InvalidOperationException(lmbyha.ykscjw(407832));
            associatedGraphics = graphics;
        }
        internal void DisassociateWithGraphics()
        {
            if (associatedGraphics == null) throw new System.InvalidOperationException(lmbyha.ykscjw(407886));
            // Delegates to the graphics object's lrswyo and leaves the field set; the overload
            // taking a graphics argument is the one that clears it.
            associatedGraphics.lrswyo();
        }
        internal void DisassociateWithGraphics(lmbuud graphics)
        {
            // Compares by reference, so a different but equal graphics instance throws.
            if (!ReferenceEquals(associatedGraphics, graphics)) throw new System.InvalidOperationException(lmbyha.ykscjw(407720));
            associatedGraphics = null;
        }
        internal void Initialize()
        {
            // With no source, format keeps its current value; otherwise the source's pqbysl flag
            // picks one of the two lmbuuk values.
            if (imageSource != null) format = imageSource.pqbysl ? lmbuuk.plclch : lmbuuk.plclcf;
        }
        internal lmbuud AssociatedGraphics
        {
            get => associatedGraphics;
            set => associatedGraphics = value;
        }
        internal lmbuui Tag
        {
            get => tag;
            set => tag = value;
        }
        public System.IO.MemoryStream ToMemoryStream()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            imageSource.vuovcz(stream);
            // Rewinds so the caller reads the written image from the start; the caller owns the
            // returned stream.
            stream.Position = lmbyhb.ykscjw(0);
            return stream;
        }
        public void Dispose() => Dispose(lmbyhb.ykscjw(1) != 0);
        public static bool IsPdfFile(string path)
        {
            if (lmbulp.awjl(path) > lmbyhb.ykscjw(0)) return lmbyhb.ykscjw(1) != 0;
            return lmbyhb.ykscjw(0) != 0;
        }
        public static DrawingImage FromFile(string path)
        {
            // Same lmbulp.awjl test as IsPdfFile, so paths that pass it yield an lmbuuo instead of
            // a plain DrawingImage.
            if (lmbulp.awjl(path) > lmbyhb.ykscjw(0)) return new lmbuuo(path);
            return new DrawingImage(path);
        }
        public static DrawingImage FromImageSource(lmbutf.didkaz source)
        {
            return new DrawingImage(source);
        }
        public static DrawingImage FromStream(System.Func<System.IO.Stream> streamFactory)
        {
            if (streamFactory is null) throw new System.ArgumentNullException(lmbyha.ykscjw(407682));
            return new DrawingImage(streamFactory);
        }
        public lmbuuk Format
        {
            get => format;
        }
        public virtual double HorizontalResolution
        {
            get => lmbyhb.ayca(183);
        }
        public virtual bool Interpolate
        {
            get => interpolate;
            set => interpolate = value;
        }
        public virtual int PixelWidth
        {
            get => imageSource.pqbysk;
        }
        public virtual int PixelHeight
        {
            get => imageSource.pqbysm;
        }
        public virtual double PointWidth
        {
            // Scales the pixel count by a constant over the value HorizontalResolution returns,
            // read directly rather than through the virtual property, so overriding the resolution
            // does not change this result.
            get => imageSource.pqbysk * lmbyhb.ykscjw(47) / lmbyhb.ayca(183);
        }
        public virtual double PointHeight
        {
            get => imageSource.pqbysm * lmbyhb.ykscjw(47) / lmbyhb.ayca(183);
        }
        public virtual lmbuuu Size
        {
            // Built from the virtual point properties, so overrides of PointWidth or PointHeight
            // carry into Size.
            get => new lmbuuu(this.PointWidth, this.PointHeight);
        }
        public virtual double VerticalResolution
        {
            get => lmbyhb.ayca(183);
        }
    }
}
