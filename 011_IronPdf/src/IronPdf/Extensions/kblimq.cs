/*
 * Buffers output in a MemoryStream, and whjfoe copies its whole contents to the target regardless
 * of its current Position.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimq : kbliml
	{
		private readonly MemoryStream mccjfu;

		public kblimq()
		{
			mccjfu = new MemoryStream();
		}

		public Stream whjfod()
		{
			return mccjfu;
		}

		public void whjfoe(Stream vyj)
		{
			mccjfu.WriteTo(vyj);
		}
	}
}
