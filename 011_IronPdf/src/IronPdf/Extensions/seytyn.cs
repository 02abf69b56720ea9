using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytyn
		: seytyj
	{
		private readonly seytyl buffer;

		public seytyn() => buffer = new seytyl();

		public Stream yqddps() => buffer;

		public void yqddpt(
			Stream output)
		{
			buffer.nppjgm(output);
		}
	}
}
