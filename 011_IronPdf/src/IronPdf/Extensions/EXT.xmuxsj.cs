/*
 * Replaces xmuxsg's whole write sequence with its own: a header, the shared edqvvj fragment, one
 * of two section fragments, and edqvvi. It then writes the text through the target, followed by
 * edqvvg and a trailer. Both hooks are empty because this yladgd never calls them, and the base
 * flags have no effect.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuxsj : xmuxsg
    {
        private static readonly byte[] Trailer =
            xmuxnb.aygais("\r\nhend >> def");

        private static readonly byte[] Header = xmuxnb.aygais("\r\nhdup ");

        private static readonly byte[] DefaultSection =
            xmuxnb.aygais("\r\nhbegin\r\n");

        private static readonly byte[] AlternateSection =
            xmuxnb.aygais("\r\n\r\ncurrentdict end\r\ncurrentfile eexec");

        private readonly string text;

        private bool useAlternateSection;

        public xmuxsj(string text) : base(null, new xmuxne())
        {
            // If text is null, the field stays null, and ykidnt then receives null.
            if (text != null)
                this.text = text;
        }

        protected override void wcbnbm(Stream stream)
        {
        }

        protected override void wcbnbn(Stream stream)
        {
        }

        public void wcbnbk(bool value)
        {
            // When true, the next yladgd call writes AlternateSection instead of DefaultSection;
            // the flag starts as false.
            useAlternateSection = value;
        }

        public override void yladgd(Stream stream)
        {
            stream.Write(Header, 0, Header.Length);
            stream.Write(xmuxsg.edqvvj, 0, xmuxsg.edqvvj.Length);
            if (useAlternateSection)
                stream.Write(AlternateSection, 0, AlternateSection.Length);
            else
                stream.Write(DefaultSection, 0, DefaultSection.Length);
            stream.Write(xmuxsg.edqvvi, 0, xmuxsg.edqvvi.Length);
            // The target must already be set through toevwp because the constructor passes null;
            // unlike xmuxsi, the last flag is false here.
            edqvvs.ykidnt(stream, text, true, false);
            stream.Write(xmuxsg.edqvvg, 0, xmuxsg.edqvvg.Length);
            stream.Write(Trailer, 0, Trailer.Length);
        }
    }
}
