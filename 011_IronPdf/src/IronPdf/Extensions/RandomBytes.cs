/*
 * Allocates an array of the requested length and has the shared static lvmudg field fill it.
 */
namespace IronPdf.Extensions
{
	internal sealed class RandomBytes
	{
		private static readonly lvmudg random;
		private RandomBytes()
		{
		}

		public static byte[] GetBytes(int length)
		{
			byte[] array = new byte[length];
			random.awiv(array);
			return array;
		}
	}
}
