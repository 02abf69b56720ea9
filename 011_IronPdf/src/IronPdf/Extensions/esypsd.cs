/*
 * Wraps an esyqai source to produce random strings over the gqcdtg alphabet, byte arrays, doubles
 * and longs, and checks arguments before the calls that take them. The int constructor builds the
 * source on an esyqbb generator over esyqcl and passes it the seed's four bytes through kuurhq.
 * ykppcn passes further seed bytes to that same source.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class esypsd
	{
		public static string gqcdtg = esyqgv.jnswvf(esyylf.vnctqi(93936), esyylg.vnctql(1280));

		private esyqai random;

		public esypsd()
		{
			random = new esyqai();
		}

		public esypsd(int seed)
		{
			byte[] bytes = System.BitConverter.GetBytes(seed);
			esyqbc generator = new esyqbb(new esyqcl());
			random = new esyqai(generator);
			random.kuurhq(bytes);
		}

		public void ykppcn(int seed)
		{
			random.kuurhq(System.BitConverter.GetBytes(seed));
		}

		public string ykppco(int length)
		{
			if (length <= 0)
			{
				throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(92416), esyylg.vnctql(1275)));
			}
			byte[] array = new byte[length];
			random.NextBytes(array);
			StringBuilder stringBuilder = new StringBuilder();
			int alphabetLength = gqcdtg.Length;
			for (int i = 0; i < length; i++)
			{
				// Each byte picks one character by its remainder; with a 10-character alphabet,
				// byte 237 gives 237 % 10 = 7.
				int value = array[i];
				stringBuilder.Append(gqcdtg[value % alphabetLength]);
			}
			return stringBuilder.ToString();
		}

		public byte[] ykppcp(int length)
		{
			if (length <= 0)
			{
				throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(92467), esyylg.vnctql(1276)));
			}
			byte[] result = new byte[length];
			random.NextBytes(result);
			return result;
		}

		public void ykppcq(byte[] buffer, int offset, int count)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(92448), esyylg.vnctql(1277)));
			}
			if (offset < 0)
			{
				throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(93904), esyylg.vnctql(1278)));
			}
			// The subtraction avoids overflow from adding offset and count; for example, buffer
			// length 10, offset 8 and count 3 give 2 < 3, so it throws.
			if (count < 0 || buffer.Length - offset < count)
			{
				throw new ArgumentOutOfRangeException(esyqgv.jnswvf(esyylf.vnctqi(93888), esyylg.vnctql(1279)));
			}
			random.NextBytes(buffer, offset, count);
		}

		public double ykppcr()
		{
			return random.NextDouble();
		}

		public double ykppcs()
		{
			return random.kuurhr();
		}

		public long ykppct()
		{
			return random.kuurhs();
		}

		public double ykppcu(int minValue, int maxValue)
		{
			// The int that Next returns is widened to double.
			return random.Next(minValue, maxValue);
		}
	}
}
