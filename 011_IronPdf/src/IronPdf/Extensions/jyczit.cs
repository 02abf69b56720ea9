/*
 * Serializes a list of cells to a stream and can first prune cells whose avha check is true. When
 * writing, the stream overload of cisxbq runs first, then each cell writes itself in list order,
 * then the jyczie.opiaeu bytes follow. Depending on opiaew.avkc().ldrgru(), that cisxbq output is
 * repeated before rowEndBytes closes the output and opiaew.udlilp runs. The owning table and the
 * cell list itself are exposed to other code.
 */
namespace IronPdf.Extensions
{
    internal partial class jyczit : jyczie
    {
        private static readonly byte[] alignment1Bytes;
        private static readonly byte[] alignment3Bytes;
        private static readonly byte[] alignment0Bytes;
        private static readonly byte[] alignment2Bytes;
        private static readonly byte[] rowStartBytes;
        private static readonly byte[] paddingStartBytes;
        private static readonly byte[] cellsStartBytes;
        private static readonly byte[] paddingLeftBytes;
        private static readonly byte[] paddingRightBytes;
        private static readonly byte[] borderTopBytes;
        private static readonly byte[] borderEndBytes;
        private static readonly byte[] borderStartBytes;
        private static readonly byte[] borderLeftBytes;
        private static readonly byte[] borderRightBytes;
        private static readonly byte[] borderBottomBytes;
        private static readonly byte[] innerHorizontalBorderBytes;
        private static readonly byte[] innerVerticalBorderBytes;
        private static readonly byte[] rowEndBytes;
        private static readonly byte[] rowPropertiesBytes;
        private static readonly byte[] headerRowBytes;
        private static readonly byte[] keepTogetherBytes;
        private static readonly byte[] rowWidthBytes;
        private static readonly byte[] rowIndentBytes;
        /// <summary>
        /// Every element must be a jyczis, because both cisxbq and yvufco cast without checking, so
        /// any other type throws InvalidCastException.
        /// </summary>
        private System.Collections.ArrayList cells;
        private readonly jycziu table;
        private readonly int rowIndex;
        private int availableWidth;

        protected internal void cisxbq()
        {
            // The index advances only when the current cell is kept. After RemoveAt the next cell
            // shifts into the same slot, so it is tested on the next pass rather than skipped.
            int index = jydelg.pobmof(0);
            while (index < cells.Count)
            {
                if (((jyczis) cells[index]).avha())
                {
                    cells.RemoveAt(index);
                    continue;
                }
                index += jydelg.pobmof(1);
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so callers that add or remove items change this
        /// object's cell list directly.
        /// </summary>
        protected internal System.Collections.ArrayList avhc() => cells;

        protected internal jycziu avhd() => table;

        public override void yvufco(System.IO.Stream output)
        {
            // This output comes before any cell's bytes.
            cisxbq(output);
            for (int index = jydelg.pobmof(0); index < cells.Count; index += jydelg.pobmof(1))
            {
                ((jyczis) cells[index]).yvufco(output);
            }
            output.Write(jyczie.opiaeu, jydelg.pobmof(0), jyczie.opiaeu.Length);
            // When this condition holds, the same cisxbq output is written a second time, after
            // the opiaeu bytes and before rowEndBytes.
            if (opiaew.avkc().ldrgru())
            {
                cisxbq(output);
            }
            output.Write(rowEndBytes, jydelg.pobmof(0), rowEndBytes.Length);
            // Runs last, after the closing bytes are already on the stream.
            opiaew.udlilp(output);
        }
    }
}
