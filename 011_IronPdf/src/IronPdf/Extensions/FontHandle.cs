/*
 * A back-reference from a handle to its font, which the FontBase constructor fills in.
 */
namespace IronPdf.Extensions
{
	internal abstract class FontHandle
	{
		private FontBase font;

		internal FontHandle()
		{
		}

		public FontBase Font
		{
			get
			{
				return font;
			}
			internal set
			{
				font = value;
			}
		}
	}
}
