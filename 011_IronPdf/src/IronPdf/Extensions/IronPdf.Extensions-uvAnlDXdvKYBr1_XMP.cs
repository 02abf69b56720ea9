/*
 * Writes an element in two phases. yqweyi emits the fixed Header bytes, then the base class's
 * gwjmde bytes, then the text read from the source at construction. yqweyj hands the body to a
 * seytvq built from the same owner and source.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class seytxt : seytxu
	{
		private readonly seytvq innerWriter;

		private readonly string content = string.Empty;

		private static readonly byte[] Header = seytsp.dvydvm(seyvvz.vgnykm("", 61296));

		public seytxt(seytya owner, seytsf source)
			: base(owner)
		{
			content = source.gpiuaz;
			innerWriter = new seytvq(owner, source);
		}

		protected override void yqweyi(Stream output)
		{
			output.Write(Header, seyvvw.vgnykc(0), Header.Length);
			output.Write(seytxu.gwjmde, seyvvw.vgnykc(0), seytxu.gwjmde.Length);
			gwjmdo.xtxcjv(output, content, seyvvw.vgnykc(1) != 0, seyvvw.vgnykc(1) != 0);
		}

		protected override void yqweyj(Stream output)
		{
			innerWriter.ydujlp(output);
		}
	}
}
