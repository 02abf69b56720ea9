/*
 * Defines a closed set of six image formats, each identified by a GUID parsed from a string in the
 * static constructor. The constructor is private, so these six are the only instances, and Equals
 * and GetHashCode both look at the GUID alone.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class PdfImageFormat {

        private readonly Guid _guid;

        private static readonly PdfImageFormat _png;
        private static readonly PdfImageFormat _gif;
        private static readonly PdfImageFormat _jpeg;
        private static readonly PdfImageFormat _bmp;
        private static readonly PdfImageFormat _tiff;
        private static readonly PdfImageFormat _icon;

        private PdfImageFormat(Guid guid) => _guid = guid;  // Not allowed to be created outside this assembly.

        internal Guid Guid => _guid;

        public override bool Equals(object obj) {
            PdfImageFormat b = obj as PdfImageFormat;
            // A null argument or one of another type counts as unequal, giving the result of
            // lvmxrj.dykfqh(0) != 0.
            if (b == null) return lvmxrj.dykfqh(0) != 0;
            return _guid == b._guid;
        }

        public override int GetHashCode() => _guid.GetHashCode();

        public static PdfImageFormat Png => _png;

        public static PdfImageFormat Gif => _gif;

        public static PdfImageFormat Jpeg => _jpeg;

        public static PdfImageFormat Bmp => _bmp;

        public static PdfImageFormat Icon => _icon;

        public static PdfImageFormat Tiff => _tiff;

        static PdfImageFormat() {
            // A string that is not a valid GUID makes new Guid throw FormatException, which then
            // surfaces as TypeInitializationException on first use of the type.
            _png = new PdfImageFormat(new Guid(lvmxri.dykfqh(439412)));
            _bmp = new PdfImageFormat(new Guid(lvmxri.dykfqh(439341)));
            _jpeg = new PdfImageFormat(new Guid(lvmxri.dykfqh(439306)));
            _gif = new PdfImageFormat(new Guid(lvmxri.dykfqh(439523)));
            _tiff = new PdfImageFormat(new Guid(lvmxri.dykfqh(439512)));
            _icon = new PdfImageFormat(new Guid(lvmxri.dykfqh(439473)));
        }
    }
}
