/*
 * Computes a multiply-and-add hash over a byte range and sums three entries of an int array, with
 * every constant taken from ubepde.sqfaer.
 */
namespace IronPdf.Extensions
{
internal static class ChecksumHelper
{
	public static uint ComputeHash(byte[] data, int offset, int count)
	{
		uint num = (uint)ubepde.sqfaer(0);
		for (int num2 = ubepde.sqfaer(0); num2 < count; num2 += ubepde.sqfaer(1))
		{
			// Each step multiplies the running value, then adds the next byte; overflow wraps
			// instead of throwing, and a count of zero returns the seed unchanged.
			num = (uint)((int)num * ubepde.sqfaer(18));
			num += data[offset + num2];
		}
		return num;
	}

	public static int Sum(int[] values)
	{
		return values[ubepde.sqfaer(0)] + values[ubepde.sqfaer(1)] + values[ubepde.sqfaer(2)];
	}
}
}
