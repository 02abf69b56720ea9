/*
 * Immutable pairing of a byte array with a starting offset, exposed read-only through byvdxt and
 * byvdxu; xpxatr builds one from the reader's data.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqbi : vswpyb
	{
		private readonly byte[] data;
		private readonly int offset;

		public vswqbi(byte[] data, int offset)
		{
			this.data = data;
			this.offset = offset;
		}

        public byte[] byvdxt
        {
            get { return data; }
        }

        public int byvdxu
        {
            get { return offset; }
        }
    }
}
