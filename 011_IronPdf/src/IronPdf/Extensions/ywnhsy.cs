/*
 * Keeps written data in memory as an ywnhsw chunk list and copies it to a target when asked.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	internal sealed class ywnhsy : ywnhsu
	{
		private readonly ywnhsw buffer = new ywnhsw();

		public Stream wvjqdq()
		{
			return buffer;
		}

		public void wvjqdr(Stream target)
		{
			buffer.qupgqv(target);
		}
	}
}
