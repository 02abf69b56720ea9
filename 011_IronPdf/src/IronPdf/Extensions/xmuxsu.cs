/*
 * Writes an optional block to a stream, driven by the state object that jnqdvj.ykidnw returns.
 * When tvqwdx reports it, a token chosen by the kind from tvqwdt is written, followed by a body
 * token, one byte, a data token and the bytes from tvqwds. Separately, when tvqwdu reports it, a
 * trailer token and the shared xmuxpu.jnqdvh bytes follow. All token arrays are built once in the
 * static constructor.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class xmuxsu : xmuxpu
    {
        private static readonly byte[] SecondKindToken;
        private static readonly byte[] BodyToken;
        private static readonly byte[] FourthKindToken;
        private static readonly byte[] DataToken;
        private static readonly byte[] TrailerToken;
        private static readonly byte[] FifthKindSuffixToken;
        private static readonly byte[] FirstKindToken;
        public xmuxsu(xmuxsm context)
            : base(context) { }
        public override void yladgd(Stream stream) { }
        public void veytkz(Stream stream)
        {
            // ykidnw is called again for each query rather than held in a local.
            if (jnqdvj.ykidnw().tvqwdx())
            {
                int kind = jnqdvj.ykidnw().tvqwdt();
                // The kind equal to xmuzqi entry 5 gets the second-kind token plus a suffix. Other
                // kinds are offset by entry 1 before the switch, and only offsets 0, 1 and 3 write
                // a token. Any other kind writes no kind token but still gets the body and data.
                if (kind == xmuzqi.dmgoao(5))
                {
                    stream.Write(SecondKindToken, xmuzqi.dmgoao(0), SecondKindToken.Length);
                    stream.Write(FifthKindSuffixToken, xmuzqi.dmgoao(0), FifthKindSuffixToken.Length);
                }
                else
                {
                    switch (kind - xmuzqi.dmgoao(1))
                    {
                        case 0:
                            stream.Write(FirstKindToken, xmuzqi.dmgoao(0), FirstKindToken.Length);
                            break;
                        case 1:
                            stream.Write(SecondKindToken, xmuzqi.dmgoao(0), SecondKindToken.Length);
                            break;
                        case 3:
                            stream.Write(FourthKindToken, xmuzqi.dmgoao(0), FourthKindToken.Length);
                            break;
                    }
                }
                stream.Write(BodyToken, xmuzqi.dmgoao(0), BodyToken.Length);
                // A single byte taken from the xmuzqi table sits between the body and data tokens.
                stream.WriteByte((byte)xmuzqi.dmgoao(104));
                stream.Write(DataToken, xmuzqi.dmgoao(0), DataToken.Length);
                var data = jnqdvj.ykidnw().tvqwds();
                stream.Write(data, xmuzqi.dmgoao(0), data.Length);
            }
            if (jnqdvj.ykidnw().tvqwdu())
            {
                stream.Write(TrailerToken, xmuzqi.dmgoao(0), TrailerToken.Length);
                stream.Write(xmuxpu.jnqdvh, xmuzqi.dmgoao(0), xmuxpu.jnqdvh.Length);
            }
        }
        /// <summary>
        /// Each token is built through xmuxnb.aygais, from either a literal string or an
        /// xmuzql.dmgoay lookup.
        /// </summary>
        static xmuxsu()
        {
            SecondKindToken = xmuxnb.aygais("12930");
            BodyToken = xmuxnb.aygais(xmuzql.dmgoay("", 59528));
            FourthKindToken = xmuxnb.aygais("12361");
            DataToken = xmuxnb.aygais("33181");
            TrailerToken = xmuxnb.aygais("11705");
            FifthKindSuffixToken = xmuxnb.aygais("31720");
            FirstKindToken = xmuxnb.aygais(xmuzql.dmgoay("", 61017));
        }
    }
}
