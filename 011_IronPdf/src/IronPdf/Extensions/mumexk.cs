/*
 * Returns a new array of the requested length, filled from the platform's cryptographic random
 * number generator.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	internal sealed class mumexk
	{
		private mumexk()
		{
		}

		public static byte[] GetBytes(int length)
		{
			byte[] array = new byte[length];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(array);
			}
			return array;
		}
	}
}
