/*
 * Writes three fixed-layout entries for a tmkzmt source. Each entry is the igfpcd bytes, a marker,
 * the igfpcc bytes, a value and finally the igfpca bytes. The first entry's value is the number
 * the shared state returns from gfbtcu. The second and third entries carry the source's iergue and
 * iergud texts, and the third also has tmkzqd.igfpcy written just after its marker.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzpy : tmkzpv
    {
        private static readonly byte[] firstMarker;

        private static readonly byte[] secondMarker;

        private static readonly byte[] thirdMarker;

        private readonly string firstText = string.Empty;

        private readonly string secondText = string.Empty;

        /// <summary>
        /// Note the crossing: secondText comes from iergue and firstText from iergud. Both are read
        /// once, so later changes to the source are not seen.
        /// </summary>
        public tmkzpy(tmkzsn state, tmkzmt source)
            : base(state)
        {
            secondText = source.iergue;
            firstText = source.iergud;
        }

        /// <summary>
        /// The three markers are encoded once per type, not on each write.
        /// </summary>
        static tmkzpy()
        {
            firstMarker = tmkznc.xjvbhw(tmlesr.cilcds(459932));
            secondMarker = tmkznc.xjvbhw(tmlesr.cilcds(459906));
            thirdMarker = tmkznc.xjvbhw(tmlesr.cilcds(459959));
        }

        public override void yvsver(Stream stream)
        {
            stream.Write(igfpcd, tmless.cilcdv(0), igfpcd.Length);
            stream.Write(thirdMarker, tmless.cilcdv(0), thirdMarker.Length);
            stream.Write(igfpcc, tmless.cilcdv(0), igfpcc.Length);
            // The number is read from the state at write time. The output therefore reflects the
            // state when yvsver runs, not when the item was built.
            var number = xcnefm(igfpce.gfbtcu());
            stream.Write(number, tmless.cilcdv(0), number.Length);
            stream.Write(igfpca, tmless.cilcdv(0), igfpca.Length);
            stream.Write(igfpcd, tmless.cilcdv(0), igfpcd.Length);
            stream.Write(secondMarker, tmless.cilcdv(0), secondMarker.Length);
            stream.Write(igfpcc, tmless.cilcdv(0), igfpcc.Length);
            var second = tmkznc.xjvbhw(secondText);
            stream.Write(second, tmless.cilcdv(0), second.Length);
            stream.Write(igfpca, tmless.cilcdv(0), igfpca.Length);
            stream.Write(igfpcd, tmless.cilcdv(0), igfpcd.Length);
            stream.Write(firstMarker, tmless.cilcdv(0), firstMarker.Length);
            stream.Write(tmkzqd.igfpcy, tmless.cilcdv(0), tmkzqd.igfpcy.Length);
            stream.Write(igfpcc, tmless.cilcdv(0), igfpcc.Length);
            // The text is encoded again on every call to yvsver.
            var first = tmkznc.xjvbhw(firstText);
            stream.Write(first, tmless.cilcdv(0), first.Length);
            stream.Write(igfpca, tmless.cilcdv(0), igfpca.Length);
        }
    }
}
