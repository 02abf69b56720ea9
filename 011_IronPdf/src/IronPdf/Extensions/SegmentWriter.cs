/*
 * Writes a byte segment whose parts depend on state read from depynd.dcxpkm(). When lrxwwo() is
 * true, it writes a prefix chosen by lrxwwk(), then a separator, the byte 104, a terminator and
 * the bytes from lrxwwj(). When lrxwwl() is true, it writes a trailer followed by depynb. ysfxyq
 * writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal  sealed class SegmentWriter : curahw
	{
		private static readonly byte[] kindTwoPrefix;

		private static readonly byte[] separator;

		private static readonly byte[] kindFourPrefix;

		private static readonly byte[] terminator;

		private static readonly byte[] trailer;

		private static readonly byte[] kindEightSuffix;

		private static readonly byte[] kindOnePrefix;

		public SegmentWriter(curako context) : base(context)
		{
		}

        public override void ysfxyq(Stream stream)
        {

        }

		public void WriteSegment(Stream output)
		{
			if(depynd.dcxpkm().lrxwwo())
			{
				// Kind 8 reuses the kind-two prefix and adds its own suffix; any other value
				// writes no prefix, but the rest of the segment still follows.
				switch(depynd.dcxpkm().lrxwwk())
				{
					case 1:
						output.Write(kindOnePrefix, 0, kindOnePrefix.Length);
						break;
					case 2:
						output.Write(kindTwoPrefix, 0, kindTwoPrefix.Length);
						break;
					case 4:
						output.Write(kindFourPrefix, 0, kindFourPrefix.Length);
						break;
					case 8:
						output.Write(kindTwoPrefix, 0, kindTwoPrefix.Length);
						output.Write(kindEightSuffix, 0, kindEightSuffix.Length);
						break;
				}
				output.Write(separator, 0, separator.Length);
				output.WriteByte(104);
				output.Write(terminator, 0, terminator.Length);
				byte[] array = depynd.dcxpkm().lrxwwj();
				output.Write(array, 0, array.Length);
			}
			// This is checked separately from the first condition, so the trailer can appear
			// alone, after the first part, or not at all.
			if(depynd.dcxpkm().lrxwwl())
			{
				output.Write(trailer, 0, trailer.Length);
				output.Write(depynb, 0, depynb.Length);
			}
		}
	}
}
