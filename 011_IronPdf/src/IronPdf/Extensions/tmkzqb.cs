/*
 * A fixed item that writes the igfpcu bytes followed by tmkzqd.igfpcy. It never reads its state,
 * so its output is the same at every position.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzqb : tmkzpv
    {
        public static readonly byte[] igfpcu = tmkznc.xjvbhw(tmlesr.cilcds(459884));

        public tmkzqb(tmkzsn state)
            : base(state)
        {
        }

        public override void yvsver(Stream stream)
        {
            stream.Write(igfpcu, tmless.cilcdv(0), igfpcu.Length);
            stream.Write(tmkzqd.igfpcy, tmless.cilcdv(0), tmkzqd.igfpcy.Length);
        }
    }
}
