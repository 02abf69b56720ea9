/*
 * ubeoco variant that replaces the whole xddftu sequence with its own. It writes a lead code, a
 * marker, one of two codes chosen by the flag set through utgumv, the text through the ubeocu
 * writer, and then closing bytes and a suffix code. The frame writer and all the base options go
 * unused on this path.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ubeocr : ubeoco
    {
        private static readonly byte[] suffixCode;

        private static readonly byte[] leadCode;

        private static readonly byte[] plainCode;

        private static readonly byte[] flaggedCode;

        private readonly string text;

        private bool flagged;

        /// <summary>
        /// A null value leaves text null, and that null is passed to rhmwkb unchanged. A writer
        /// must be supplied through sxdhrt before xddftu, because the writer passed to the base is
        /// null.
        /// </summary>
        public ubeocr(string value) : base(null, new ubenxm())
        {
            if (value != null)
            {
                text = value;
            }
        }

        /// <summary>
        /// Both hooks are empty because the xddftu override here never calls them.
        /// </summary>
        protected override void ygvhvf(Stream stream)
        {
        }

        protected override void ygvhvg(Stream stream)
        {
        }

        public void utgumv(bool value)
        {
            flagged = value;
        }

        public override void xddftu(Stream stream)
        {
            stream.Write(leadCode, 0, leadCode.Length);
            stream.Write(mjmbbn, 0, mjmbbn.Length);
            // Exactly one of the two codes is written, so utgumv switches between them without
            // changing the rest of the output.
            if (flagged)
            {
                stream.Write(flaggedCode, 0, flaggedCode.Length);
            }
            else
            {
                stream.Write(plainCode, 0, plainCode.Length);
            }

            stream.Write(mjmbbm, 0, mjmbbm.Length);
            mjmbbw.rhmwkb(stream, text, true, false);
            stream.Write(mjmbbk, 0, mjmbbk.Length);
            stream.Write(suffixCode, 0, suffixCode.Length);
        }
    }
}
