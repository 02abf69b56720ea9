/*
 * Presents a jagged byte array as rows, optionally reached through an index array shifted by an
 * offset.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqvm
    {
        private byte[][] rows;
        private int[] rowIndices;
        private int rowOffset;

        public byte[] this[int i]
        {
            get
            {
                if (rowIndices == null)
                {
                    return rows[i];
                }
                // With indices {3,1,2} and offset 1, this[0] reads rowIndices[1]=1 and returns
                // rows[1].
                return rows[rowIndices[i + rowOffset]];
            }
        }

        public void Set(byte[][] source, int[] indices = null, int offset = 0)
        {
            rows = source;
            rowIndices = indices;
            rowOffset = offset;
        }
    }
}
