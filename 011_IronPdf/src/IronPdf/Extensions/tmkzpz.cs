/*
 * A tmkzqe variant that wraps its output in opening and closing byte sequences. It writes a
 * leading sequence only when the state's gfbtcs returns some other kind of item. Between the
 * wrappers, the state's gfbtcq object writes first, then the optional igfpdd item, then the child
 * items in igfpdc.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzpz : tmkzqe
    {
        public tmkzpz(tmkzsn state, tmkzmx source)
            : base(state, source)
        {
        }

        public override void yvsver(Stream stream)
        {
            var previous = igfpce.gfbtcs();

            // Nothing extra is written when gfbtcs returns null or another tmkzpz.
            if (previous != null && !(previous is tmkzpz))
            {
                stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(459960)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(459960)).Length);
            }

            stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(459942)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(459942)).Length);
            // The gfbtcq object writes before igfpdd and the children, so its output comes first
            // inside the wrapper.
            igfpce.gfbtcq().fsxrdi(stream);
            if (igfpdd != null)
            {
                igfpdd.yvsver(stream);
            }

            // The index advances by tmless.cilcdv(2) on each pass, and every visited entry is cast
            // to tmkzps.
            for (int i = tmless.cilcdv(0); i < igfpdc.Count; i += tmless.cilcdv(2))
            {
                ((tmkzps)igfpdc[i]).yvsver(stream);
            }
            stream.Write(tmkznc.xjvbhw(tmlesr.cilcds(459949)), tmless.cilcdv(0), tmkznc.xjvbhw(tmlesr.cilcds(459949)).Length);
        }
    }
}
