/*
 * Fills new arrays from one shared RandomNumberGenerator. The lock makes GetBytes calls on that
 * shared instance run one at a time across threads.
 */
using System.Security.Cryptography;
namespace IronPdf.Extensions
{
	internal static class IvGenerator
	{
		private static readonly RandomNumberGenerator generator = RandomNumberGenerator.Create();

		public static byte[] GetIv()
		{
			return GetIv(tomokh.bfpxhg(37));
		}

		public static byte[] GetIv(int length)
		{
			byte[] result = new byte[length];
			lock (generator)
			{
				generator.GetBytes(result);
			}
			return result;
		}
	}
}
