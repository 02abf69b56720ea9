/*
 * Wraps one image source so it can be placed in a PDF. Factory methods build the source from a
 * file path, a stream delegate or an existing source, with lvmukd.erdbao creating new ones, and
 * Initialize then records PNG or JPEG as the format from the source's gkmwbs flag. GetStream
 * writes the source out on demand, and the size members turn pixel counts into points. Attach,
 * NotifyContext and Detach tie the image to one lvmula context at a time.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.IO;

    internal class PdfImage : IDisposable
    {
        private int _index;
        private bool _disposed;
        private bool _interpolate;
        private PdfImageFormat _format;
        private lvmula _context;
        internal string _path;             // unique key used for caching
        internal lvmuga.sbupcn _reference;
        private lvmukd.vvicoh _source;

        /// <summary>
        /// Usable only by derived types; it sets neither _source nor the format, so a subclass
        /// built this way must override the virtual members that read _source.
        /// </summary>
        protected PdfImage() => _interpolate = lvmxrj.dykfqh(1) != 0;

        private PdfImage(string path) {
            _interpolate = lvmxrj.dykfqh(1) != 0;
            if (lvmukd.jrbffe == null) lvmukd.jrbffe = new lvmuai<lvmvma>();
            _source = lvmukd.erdbao(path, lvmxrj.dykfqh(125));
            Initialize();
        }

        private PdfImage(lvmukd.vvicoh source) {
            _interpolate = lvmxrj.dykfqh(1) != 0;
            _source = source;
            _path = _source.Name;
            Initialize();
        }

        private PdfImage(Func<Stream> stream)
        {
            _interpolate = lvmxrj.dykfqh(1) != 0;
            // A prefix plus a fresh GUID gives each stream-backed image its own _path, so two
            // images made from the same delegate still get different keys.
            _path = string.Concat(lvmxri.dykfqh(439289), Guid.NewGuid().ToString(lvmxri.dykfqh(439291)));
            if (lvmukd.jrbffe == null) lvmukd.jrbffe = new lvmuai<lvmvma>();
            _source = lvmukd.erdbao(_path, stream, lvmxrj.dykfqh(125));
            Initialize();
        }

        private PdfImage(Func<byte[]> data) {
            _interpolate = lvmxrj.dykfqh(1) != 0;
            _path = string.Concat(lvmxri.dykfqh(439285), Guid.NewGuid().ToString(lvmxri.dykfqh(439287)));
            _source = lvmukd.erdbao(_path, data, lvmxrj.dykfqh(125));
            Initialize();
        }

        public static PdfImage FromFile(string path) {
            // A path for which lvmudn.rvaycc reports a positive value becomes an lvmulk instance
            // rather than a plain PdfImage; IsDocumentPath applies the same test, so callers can
            // tell in advance which branch a path takes.
            if (lvmudn.rvaycc(path) > lvmxrj.dykfqh(0)) return new lvmulk(path);
            return new PdfImage(path);
        }
        public static PdfImage FromStream(Func<Stream> stream) {
            if (stream == null) throw new ArgumentNullException(lvmxri.dykfqh(439281));
            return new PdfImage(stream);
        }
        public static PdfImage FromImageSource(lvmukd.vvicoh source) => new PdfImage(source);
        public static bool IsDocumentPath(string path) {
            if (lvmudn.rvaycc(path) > lvmxrj.dykfqh(0)) return lvmxrj.dykfqh(1) != 0;
            return lvmxrj.dykfqh(0) != 0;
        }

        internal int Index { get => _index; set => _index = value; }

        internal void Initialize() {
            if (_source != null) 
                _format = _source.gkmwbs ? PdfImageFormat.Png : PdfImageFormat.Jpeg;

        }

        // creates new MemoryStream
        public MemoryStream GetStream() {
            MemoryStream rentStream = new MemoryStream();
            // The caller owns the returned stream and must dispose it; the position is reset
            // afterwards so reading starts at the first byte the source wrote.
            _source.raiygn(rentStream);
            rentStream.Position = lvmxrj.dykfqh(0);
            return rentStream;
        }

        public void Dispose() => Dispose(lvmxrj.dykfqh(1) != 0);

        protected virtual void Dispose(bool disposing)
        {
            // Only records that disposal happened; _source is kept and nothing is released here.
            if (!_disposed) _disposed = lvmxrj.dykfqh(1) != 0;
        }

        /// <summary>
        /// Points come from pixels times lvmxrj.dykfqh(122) divided by lvmxrj.aybw(183), the same
        /// value returned as both resolutions, so width and height are scaled by one common factor.
        /// </summary>
        public virtual double PointWidth => _source.gkmwbq * lvmxrj.dykfqh(122) / lvmxrj.aybw(183);
        public virtual double PointHeight => _source.gkmwbr * lvmxrj.dykfqh(122) / lvmxrj.aybw(183);

        // raw pixel values
        public virtual int PixelWidth => _source.gkmwbq;	
        public virtual int PixelHeight => _source.gkmwbr;	
        public virtual lvmulq Size => new lvmulq(PointWidth, PointHeight);
        public virtual double HorizontalResolution => lvmxrj.aybw(183);
        public virtual double VerticalResolution => lvmxrj.aybw(183);

        public virtual bool Interpolate { get => _interpolate; set => _interpolate = value; }

        public PdfImageFormat Format => _format;

        internal void Attach(lvmula context) {
            // An image belongs to one context at a time: attaching again throws even for the same
            // context, so Detach must run first.
            if (_context != null)
                throw new InvalidOperationException(lvmxri.dykfqh(439246));
            _context = context;
        }

        internal void NotifyContext() {
            if (_context == null)
                throw new InvalidOperationException(lvmxri.dykfqh(439200));
            _context.bjvssa();
        }

        internal void Detach(lvmula context) {
            // Only the context that attached may detach; the Context setter below assigns directly
            // and skips both this check and the one in Attach.
            if (_context != context)
                throw new InvalidOperationException(lvmxri.dykfqh(439198));
            _context = null;
        }

        internal lvmula Context { get => _context; set => _context = value; }
    }
}
