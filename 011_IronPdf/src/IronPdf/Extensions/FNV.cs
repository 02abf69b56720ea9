namespace IronPdf.Extensions
{
	/// <summary>
	/// Computes FNV hashes.
	/// </summary>
	internal sealed class Fnv
	{
		/// <summary>
		/// Computes the FNV hash using the FNV-1a algorithm.
		/// </summary>
		/// <param name="input"> The input. </param>
		/// <returns> The <see cref="uint" />. </returns>
		internal static uint ComputeHash(string input)
		{
			if (input == null)
			{
				return 0;
			}

			uint hash = 2166136261;

			for (int i = 0; i < input.Length; ++i)
			{
				hash = (input[i] ^ hash) * 16777619;
			}

			return hash;
		}
	}
}
