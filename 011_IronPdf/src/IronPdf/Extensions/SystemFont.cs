/*
 * An esyuuq built only from a font name plus bold and italic flags.
 */
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class SystemFont : esyuuq
	{
		public SystemFont(string fontName, bool bold, bool italic) : base(fontName, bold, italic)
		{
		}
	}
}
