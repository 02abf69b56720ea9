using System;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Class ywnedp. This class cannot be inherited.
	/// Implements the <see cref="System.Random" />
	/// </summary>
	/// <seealso cref="System.Random" />
	internal sealed class ywnedp : System.Random
	{
		/// <summary>
		/// The source of random bytes
		/// </summary>
		private ywnegw randomSource = new ywnegw();
		/// <summary>
		/// The buffer the random bytes are read into
		/// </summary>
		private byte[] sampleBytes = new byte[ywnjqh.llstbb(2)];
		/// <summary>
		/// Initializes a new instance of the <see cref="ywnedp" /> class.
		/// </summary>
		public ywnedp()
		{
		}
		/// <summary>
		/// Returns a nonnegative random number.
		/// </summary>
		/// <returns>A 32-bit signed integer greater than or equal to zero and less than <see cref="F:System.Int32.MaxValue" />.</returns>
		public override int Next()
		{
			randomSource.NextBytes(sampleBytes); return BitConverter.ToInt32(sampleBytes, ywnjqh.llstbb(0)) & ywnjqh.llstbb(274);

		}
		/// <summary>
		/// Returns a nonnegative random number less than the specified maximum.
		/// </summary>
		/// <param name='maxValue'>The exclusive upper bound of the random number to be generated. <paramref name="maxValue" /> must be greater than or equal to zero.</param>
		/// <returns>A 32-bit signed integer that is greater than or equal to zero, and less than <paramref name="maxValue" />;
		/// that is, the range of return values ordinarily includes zero but not <paramref name="maxValue" />. However, if <paramref name="maxValue" /> equals zero, <paramref name="maxValue" /> is returned.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="maxValue" /> is less than zero.
		/// </exception>
		public override int Next(int maxValue)
		{
			if (maxValue < ywnjqh.llstbb(0))
			{
				throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62580), ywnjqh.llstbb(1528)));
			}
			return Next(ywnjqh.llstbb(0), maxValue);
		}
		/// <summary>
		/// Returns a random number within the specified range.
		/// </summary>
		/// <param name='minValue'>The inclusive lower bound of the random number returned.</param>
		/// <param name='maxValue'>The exclusive upper bound of the random number returned. <paramref name="maxValue" /> must be greater than or equal to <paramref name="minValue" />.</param>
		/// <returns>A 32-bit signed integer greater than or equal to <paramref name="minValue" /> and less than <paramref name="maxValue" />;
		/// that is, the range of return values includes <paramref name="minValue" /> but not <paramref name="maxValue" />. If <paramref name="minValue" /> equals <paramref name="maxValue" />, <paramref name="minValue" /> is returned.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// <paramref name="minValue" /> is greater than <paramref name="maxValue" />.
		/// </exception>
		public override int Next(int minValue, int maxValue)
		{
			if (minValue > maxValue)
			{
				throw new ArgumentOutOfRangeException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58363), ywnjqh.llstbb(1529)));
			}
			if (minValue == maxValue)
			{
				return minValue;
			}
			long range = (long)maxValue - minValue;
			while (true)
			{
				randomSource.NextBytes(sampleBytes);
				uint sample = BitConverter.ToUInt32(sampleBytes, ywnjqh.llstbb(0));
				long limit = ywnjqh.llstbc(0);
				long remainder = limit % range;
				if ((long)(ulong)sample < limit - remainder)
				{
					return (int)(minValue + (long)(ulong)sample % range);
				}
			}
		}
		/// <summary>
		/// Returns a random number between 0.0 and 1.0.
		/// </summary>
		/// <returns>A double-precision floating point number that is greater than or equal to 0.0, and less than 1.0.</returns>
		public override double NextDouble()
		{
			randomSource.NextBytes(sampleBytes); return BitConverter.ToUInt32(sampleBytes, ywnjqh.llstbb(0)) / ywnjqh.llstbe(31);

		}
		/// <summary>
		/// Fills the elements of a specified array of bytes with random numbers.
		/// </summary>
		/// <param name='buffer'>An array of bytes to contain random numbers.</param>
		/// <exception cref="System.ArgumentNullException">
		/// <paramref name="buffer" /> is null.
		/// </exception>
		public override void NextBytes(byte[] buffer)
		{
			int isNull = buffer != null ? 0 : 1;
			if (((isNull != 0 ? ywnjqh.llstbb(0) : ywnjqh.llstbb(1)) == 0 ? 0 : 1) == 0)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 59566), ywnjqh.llstbb(1530)));
			}
			randomSource.NextBytes(buffer);

		}
	}

}
