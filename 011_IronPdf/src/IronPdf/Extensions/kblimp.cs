/*
 * Buffers output in a kblimn returned by whjfod, and whjfoe copies everything written so far into
 * another stream.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class kblimp : kbliml
	{
		private readonly kblimn hntpnd;

		public kblimp()
		{
			hntpnd = new kblimn();
		}

		public virtual Stream whjfod()
		{
			return hntpnd;
		}

		public virtual void whjfoe(Stream vyi)
		{
			hntpnd.yos(vyi);
		}
	}
}
