/*
 * Defines font style codes that combine as bit flags, so bold (1) plus italic (2) gives
 * bold-italic (3).
 */
namespace IronPdf.Extensions
{
	internal sealed partial class FontDescriptor : IronPdf.Extensions.FontDescriptorBase
	{
		public const int StyleItalic = 2;

		public const int StyleBold = 1;

		public const int StyleBoldItalic = 3;

		public const int StyleRegular = 0;

		/// <summary>
		/// Underline uses the separate bit 4.
		/// </summary>
		public const int StyleUnderline = 4;

		/// <summary>
		/// Passes a null font resource to the three-argument constructor.
		/// </summary>
		public FontDescriptor(float size, int style)
			: this(size, style, (FontResource)null)
		{
		}
	}
}
