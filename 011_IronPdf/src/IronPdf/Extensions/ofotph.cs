/*
 * Provides two integer checksums: a rolling multiply-and-add hash over a byte range, and a sum of
 * three array entries.
 */
namespace IronPdf.Extensions
{
	internal static class ofotph
	{
		public static uint htlftq(byte[] data, int offset, int count)
		{
			uint hash = (uint)ofoxdg.ryfcoj(0x0);
			int i = ofoxdg.ryfcoj(0x0);
			while (true)
			{
				if (i >= count)
				{
					return hash;
				}
				// Each pass multiplies the running hash in int arithmetic and then adds the next
				// byte.
				int product = (int)hash * ofoxdg.ryfcoj(0xF);
				hash = (uint)product;
				hash += (uint)data[offset + i];
				i += ofoxdg.ryfcoj(0x1);
			}
		}

		public static int htlftq(int[] values)
		{
			// The array must reach the highest index read, or indexing throws.
			return values[ofoxdg.ryfcoj(0x0)] + values[ofoxdg.ryfcoj(0x1)] + values[ofoxdg.ryfcoj(0x7)];
		}
	}
}
