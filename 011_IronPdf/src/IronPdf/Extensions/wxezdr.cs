/*
 * A sealed wxezar subclass built from a wxezdj parent, which is handed to the base constructor. It
 * adds seven static byte-array fields and overrides yprppd, which takes a Stream.
 */
namespace IronPdf.Extensions {
    internal sealed class wxezdr : wxezar {    // class

        private static readonly byte[] Segment1;    // byte[]
        private static readonly byte[] Segment2;    // byte[]
        private static readonly byte[] Segment3;    // byte[]
        private static readonly byte[] Segment4;    // byte[]
        private static readonly byte[] Segment5;    // byte[]
        private static readonly byte[] Segment6;    // byte[]
        private static readonly byte[] Segment7;    // byte[]
        /// <summary>
        /// Does no work of its own, so all setup happens in the wxezar base constructor.
        /// </summary>
        public wxezdr(wxezdj parent) : base(parent) {    // constructor
        }
        public override void yprppd(System.IO.Stream stream) {    // override
        }
    }
}
