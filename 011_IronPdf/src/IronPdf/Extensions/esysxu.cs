/*
 * Hashes a string into 32 bits by XOR-ing each visited character into the running value and then
 * multiplying by a constant. A null string yields 0.
 */
namespace IronPdf.Extensions
{
	internal sealed class esysxu
	{
		internal static uint roerwx(string text)
		{
			uint hash = 0u;
			if (text != null)
			{
				hash = (uint)esyylg.vnctql(3447);
				for (int index = esyylg.vnctql(0); index < text.Length; index += esyylg.vnctql(2))
				{
					hash = (text[index] ^ hash) * (uint)esyylg.vnctql(3448);
				}
			}
			return hash;
		}
	}
}
