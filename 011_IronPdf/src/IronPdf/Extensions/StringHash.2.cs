/*
 * Hashes a string into a uint: null gives zero; otherwise a seed is XORed with each visited
 * character and multiplied by a constant, wrapping on overflow.
 */
namespace IronPdf.Extensions
{
	internal sealed class StringHash
	{
		internal static uint Compute(string text)
		{
			uint result = 0U;
			if (text == null)
			{
				return result;
			}
			result = (uint)dttmln.egwpxv(907);
			for (int index = dttmln.egwpxv(0); index < text.Length; index += dttmln.egwpxv(2))
			{
				result = (text[index] ^ result) * (uint)dttmln.egwpxv(908);
			}
			return result;
		}
	}
}
