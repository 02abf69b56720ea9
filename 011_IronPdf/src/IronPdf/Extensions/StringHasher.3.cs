/*
 * Hashes a string by seeding with a constant, then XOR-ing each character in and multiplying; null
 * yields 0.
 */
namespace IronPdf.Extensions
{
	internal sealed class StringHasher
	{
		internal static uint Hash(string text)
		{
			uint result = 0;
			if (text == null)
			{
				return result;
			}
			result = (uint)dquyjj.rdaihh(176);
			for (int i = 0; i < text.Length; i++)
			{
				result = (text[i] ^ result) * (uint)dquyjj.rdaihh(177);
			}
			return result;
		}
	}
}
