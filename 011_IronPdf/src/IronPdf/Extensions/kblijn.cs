/*
 * Writes a kbligi element to a stream as three entries in a fixed order, each starting with a
 * marker and framed by the shared kblijk byte arrays. The first entry carries the context's yny()
 * value converted through cvudhc, the second the element's resbhf text, and the third its resbhe
 * text. The three marker byte arrays are built once in the static constructor from kbligr.yix
 * output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class kblijn : kblijk
    {
        private static readonly byte[] firstMarker;

        private static readonly byte[] secondMarker;

        private static readonly byte[] thirdMarker;

        private readonly string primaryText;

        private readonly string secondaryText;

        public kblijn(kblimc context, kbligi a)
            : base(context)
        {
            // Both fields start empty and are then overwritten from the element, so they end up
            // holding whatever resbhf and resbhe return.
            primaryText = string.Empty;
            secondaryText = string.Empty;
            secondaryText = a.resbhf;
            primaryText = a.resbhe;
        }

        public override void ywdgql(Stream stream)
        {
            byte[] array;
            stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
            stream.Write(thirdMarker, kbljmm.ohbdnm(0), thirdMarker.Length);
            stream.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
            // The value is read from the context when ywdgql runs, not at construction, so it
            // reflects the context's state at write time.
            array = cvudhc(jxqbiv.yny());
            stream.Write(array, kbljmm.ohbdnm(0), array.Length);
            stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
            stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
            stream.Write(secondMarker, kbljmm.ohbdnm(0), secondMarker.Length);
            stream.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
            array = kbligr.yix(secondaryText);
            stream.Write(array, kbljmm.ohbdnm(0), array.Length);
            stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
            stream.Write(kblijk.jxqbiu, kbljmm.ohbdnm(0), kblijk.jxqbiu.Length);
            stream.Write(firstMarker, kbljmm.ohbdnm(0), firstMarker.Length);
            // Only the third entry has the extra kblijs.jxqbjp bytes between its marker and the
            // jxqbit separator.
            stream.Write(kblijs.jxqbjp, kbljmm.ohbdnm(0), kblijs.jxqbjp.Length);
            stream.Write(kblijk.jxqbit, kbljmm.ohbdnm(0), kblijk.jxqbit.Length);
            array = kbligr.yix(primaryText);
            stream.Write(array, kbljmm.ohbdnm(0), array.Length);
            stream.Write(kblijk.jxqbir, kbljmm.ohbdnm(0), kblijk.jxqbir.Length);
        }

        static kblijn()
        {
            firstMarker = kbligr.yix(kbljmn.uemyro("", 60742));
secondMarker = kbligr.yix(kbljmn.uemyro("", 57889));
thirdMarker = kbligr.yix(kbljmn.uemyro("", 59194));
        }
    }
}
