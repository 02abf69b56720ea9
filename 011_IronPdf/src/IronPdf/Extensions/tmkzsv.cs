/*
 * Writes one option block into a stream, driven by the object returned by igfpce.gfbtcr(). When
 * thjipx reports true, it writes a prefix chosen by the thjipt kind, then fixed separator bytes, a
 * single byte and the thjips value bytes. When thjipu reports true, it writes optionBytes followed
 * by the shared tmkzpv.igfpcc bytes. The two parts are checked on their own, so either, both or
 * neither may appear.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzsv : tmkzpv
    {
        private static readonly byte[] commonKindBytes;

        private static readonly byte[] kindEndBytes;

        private static readonly byte[] kindBytesB;

        private static readonly byte[] valuePrefixBytes;

        private static readonly byte[] optionBytes;

        private static readonly byte[] kindSuffixBytes;

        private static readonly byte[] kindBytesA;

        public tmkzsv(tmkzsn owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Emits nothing; this type's output is produced by wfygwm.
        /// </summary>
        public override void yvsver(Stream stream)
        {
        }

        public void wfygwm(Stream stream)
        {
            if (igfpce.gfbtcr().thjipx())
            {
                int kind = igfpce.gfbtcr().thjipt();
                // The case labels are counted from tmless.cilcdv(2), so case 0 is that kind, case
                // 1 the next kind, and so on.
                switch (kind - tmless.cilcdv(2))
                {
                    case 0:
                        stream.Write(kindBytesA, tmless.cilcdv(0), kindBytesA.Length);
                        break;
                    case 1:
                        stream.Write(commonKindBytes, tmless.cilcdv(0), commonKindBytes.Length);
                        break;
                    // This kind writes no prefix, and the block goes straight on to kindEndBytes.
                    case 2:
                        break;
                    case 3:
                        stream.Write(kindBytesB, tmless.cilcdv(0), kindBytesB.Length);
                        break;
                    default:
                        // Outside the four cases above, only the kind equal to tmless.cilcdv(7)
                        // gets a prefix, the common bytes plus a suffix; any other kind gets none.
                        if (kind == tmless.cilcdv(7))
                        {
                            stream.Write(commonKindBytes, tmless.cilcdv(0), commonKindBytes.Length);
                            stream.Write(kindSuffixBytes, tmless.cilcdv(0), kindSuffixBytes.Length);
                        }
                        break;
                }
                // The end marker, single byte and value are written for every kind, including
                // kinds that got no prefix.
                stream.Write(kindEndBytes, tmless.cilcdv(0), kindEndBytes.Length);
                stream.WriteByte((byte)tmless.cilcdv(99));
                stream.Write(valuePrefixBytes, tmless.cilcdv(0), valuePrefixBytes.Length);
                byte[] value = igfpce.gfbtcr().thjips();
                stream.Write(value, tmless.cilcdv(0), value.Length);
            }
            if (igfpce.gfbtcr().thjipu())
            {
                stream.Write(optionBytes, tmless.cilcdv(0), optionBytes.Length);
                stream.Write(tmkzpv.igfpcc, tmless.cilcdv(0), tmkzpv.igfpcc.Length);
            }
        }

        /// <summary>
        /// Builds every byte array once, from tmlesr strings through tmkznc.xjvbhw, before wfygwm
        /// can use them.
        /// </summary>
        static tmkzsv()
        {
            commonKindBytes = tmkznc.xjvbhw(tmlesr.cilcds(501275));
            kindBytesA = tmkznc.xjvbhw(tmlesr.cilcds(501262));
            kindEndBytes = tmkznc.xjvbhw(tmlesr.cilcds(501303));
            kindBytesB = tmkznc.xjvbhw(tmlesr.cilcds(501284));
            optionBytes = tmkznc.xjvbhw(tmlesr.cilcds(501294));
            kindSuffixBytes = tmkznc.xjvbhw(tmlesr.cilcds(501723));
            valuePrefixBytes = tmkznc.xjvbhw(tmlesr.cilcds(501709));
        }
    }
}
