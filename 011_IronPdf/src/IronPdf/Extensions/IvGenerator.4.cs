/*
 * Produces random byte arrays from one shared jyczti instance. The static constructor seeds that
 * instance once with 32 bytes from the system random number generator, and GetIv then draws a
 * default-length or caller-sized array from it.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
	internal static class IvGenerator
	{
		private static readonly jyczti random;

		static IvGenerator()
		{
			random = new jyczti();
			// The seed comes from the operating system generator, so each process starts the
			// shared jyczti from a different state.
			byte[] array = new byte[32];
			using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
			{
				generator.GetBytes(array);
			}
			random.mpiedp(array);
		}

		public static byte[] GetIv()
		{
			// Uses the same jydelg.pobmof(35) length that StandardDecryption uses for its IV
			// buffer.
			return GetIv(jydelg.pobmof(35));
		}

		public static byte[] GetIv(int length)
		{
			byte[] array = new byte[length];
			// Every caller draws from the one static instance, so the lock keeps concurrent mpiedo
			// calls from interleaving.
			lock (random)
			{
				random.mpiedo(array);
			}
			return array;
		}
	}
}
