/*
 * Hashes a string by XORing each character into a running unsigned value and multiplying by a
 * constant; null maps to zero. The multiplication wraps on overflow in the default unchecked
 * context.
 */
namespace IronPdf.Extensions
{
	internal sealed class StringHasher
	{
		internal static uint ComputeHash(string text)
		{
			if (text == null)
			{
				return 0u;
			}
			int index = curcik.emplcv(0);
			uint hash = (uint)curcik.emplcv(176);
			while (index < text.Length)
			{
				hash = (text[index] ^ hash) * (uint)curcik.emplcv(177);
				index += curcik.emplcv(1);
			}
			return hash;
		}
	}
}
