/*
 * Indexes into a set of byte arrays, either directly or through an index table shifted by a start
 * offset.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal sealed class esyqji
    {
        private byte[][] arrays = null;
        private int[] indices = null;
        private int offset = 0;

        /// <summary>
        /// Leaves every field null, so Initialize must run before the indexer is used.
        /// </summary>
        public esyqji()
        {

        }
        public esyqji(byte[][] arraySet, int[] indexTable, int start)
        {
            Initialize(arraySet, indexTable, start);
        }
        public byte[] this[int i]
        {
            get
            {
                // With a table, i = 0 and start = 3 return arrays[indices[3]]; without one, i
                // picks the array directly.
                return indices == null ? arrays[i] : arrays[indices[i + offset]];
            }
        }
        // ReSharper disable once TooManyArguments
        public void Initialize(byte[][] arraySet, int[] indexTable, int start)
        {
            arrays = arraySet;
            indices = indexTable;
            offset = start;
        }
    }
}
