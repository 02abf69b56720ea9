/*
 * Parser exception that always carries a fixed message obtained from fvedlo.igfdbp.
 */
namespace IronPdf.Extensions
{
	internal sealed class DefaultParserException : ParserException
	{
		public DefaultParserException()
			: base(fvedlo.igfdbp(486787))
		{
		}
	}
}
