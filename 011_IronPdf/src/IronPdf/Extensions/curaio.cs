using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the CID ranges of a Type 1 CMap.
    /// </summary>
    internal sealed class curaio : curahw, curahu, curaht, curafw
    {
        private static readonly byte[] Header = curafd.luifaj(curcin.empldf("", 62778));

        private readonly ArrayList ranges = new ArrayList();

        /// <summary>
        /// Creates a new instance of CIDRange
        /// </summary>
        public curaio(curako document) : base(document)
        {
            ranges.Add(new curain(document, curcik.emplcv(0), curcik.emplcv(0), curcik.emplcv(0), curcik.emplcv(0)));
            ranges.Add(new curain(document, curcik.emplcv(26), curcik.emplcv(26), curcik.emplcv(26), curcik.emplcv(1)));
        }

        /// <summary>
        /// Returns the position of the given range, adding it when it is not yet present.
        /// </summary>
        /// <param name="range"> The range to look up. </param>
        /// <returns> The position of the range. </returns>
        public int deorkk(curain range)
        {
            var found = -1;
            for (var index = curcik.emplcv(0); index < ranges.Count; index += curcik.emplcv(1))
                if (ranges[index].Equals(range))
                    found = index;

            if (found != -1)
                return found;

            found = ranges.Count;
            ranges.Add(range);
            return found;
        }

        public override void ysfxyq(Stream output)
        {
        }

        /// <summary>
        /// Writes the string representation of the ranges to the given stream.
        /// </summary>
        /// <param name="output"> The sink to write the string representation to </param>
        public void ysfxyr(Stream output)
        {
            output.Write(curahw.depync, curcik.emplcv(0), curahw.depync.Length);
            output.Write(Header, curcik.emplcv(0), Header.Length);
            for (var index = curcik.emplcv(0); index < ranges.Count; index += curcik.emplcv(1))
                ((curain)ranges[index]).ysfxyr(output);
            output.Write(curahw.depymz, curcik.emplcv(0), curahw.depymz.Length);
            depynd.dcxpkr(output);
        }
    }
}
