namespace IronPdf.Extensions
{
	/// <summary>
	/// Computes a multiplicative hash over the characters of a string.
	/// </summary>
	internal sealed class NameHash
	{
		/// <summary>
		/// A null string returns the starting value unchanged; an empty string gives the same
		/// result.
		/// </summary>
		internal static uint Compute(string text)
		{
			int length = default;
			uint nameHashCode = (uint)oqlkwl.mkhgyn(907);
			if (text == null)
				return nameHashCode;
			char[] nameChars = text.ToCharArray();
			uint num = (uint)oqlkwl.mkhgyn(908);
			int len = nameChars.Length;
			for (; length < len; ++length)
			{
				// Unsigned multiplication wraps modulo 2^32, so long strings never overflow.
				nameHashCode = (nameChars[length] ^ nameHashCode) * num;
			}

			return nameHashCode;
		}
	}
}
