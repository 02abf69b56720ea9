/*
 * A content item built from a vswomp that keeps its saskbp and saskbo strings. yakeie writes the
 * leading text, then a fixed run of tokens and one-byte separators from vswopr, the number
 * returned by the shared state's hlsdos as decimal text, and vswopz.tospcq, and finally the
 * trailing text.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vswopu : vswopr
    {
        /// <summary>
        /// All three tokens are encoded once, in the static constructor, from vswqqi strings.
        /// </summary>
        private static readonly byte[] firstToken;

        private static readonly byte[] secondToken;

        private static readonly byte[] thirdToken;

        /// <summary>
        /// Starts empty, but the only constructor always overwrites it.
        /// </summary>
        private readonly string trailingText = string.Empty;

        private readonly string leadingText = string.Empty;

        public vswopu(vswosj state, vswomp source) : base(state)
        {
            leadingText = source.saskbp;
            trailingText = source.saskbo;
        }

        public override void yakeie(Stream stream)
        {
            stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
            byte[] bytes = vswomy.kcgeka(leadingText);
            stream.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
            stream.Write(secondToken, vswqqf.ymnhmm(0), secondToken.Length);
            stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
            // The number is read from the shared state when yakeie runs, not at construction, so
            // it reflects the state at write time.
            bytes = vleurw(tospbw.hlsdos());
            stream.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
            stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
            // tospbu is written three times in a row.
            stream.Write(tospbu, vswqqf.ymnhmm(0), tospbu.Length);
            stream.Write(tospbu, vswqqf.ymnhmm(0), tospbu.Length);
            stream.Write(tospbu, vswqqf.ymnhmm(0), tospbu.Length);
            stream.Write(thirdToken, vswqqf.ymnhmm(0), thirdToken.Length);
            stream.Write(vswopz.tospcq, vswqqf.ymnhmm(0), vswopz.tospcq.Length);
            stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
            stream.Write(tospbs, vswqqf.ymnhmm(0), tospbs.Length);
            stream.Write(firstToken, vswqqf.ymnhmm(0), firstToken.Length);
            stream.Write(tospbv, vswqqf.ymnhmm(0), tospbv.Length);
            bytes = vswomy.kcgeka(trailingText);
            stream.Write(bytes, vswqqf.ymnhmm(0), bytes.Length);
        }

        static vswopu()
        {
            firstToken = vswomy.kcgeka(vswqqi.ymnhmw("", 61008));
            secondToken = vswomy.kcgeka(vswqqi.ymnhmw("", 63476));
            thirdToken = vswomy.kcgeka(vswqqi.ymnhmw("", 62088));
        }
    }
}
