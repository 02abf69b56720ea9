/*
 * Process-wide font settings guarded by seyvif.docxfi and seyvif.docxfk, paired through
 * try/finally so the release runs even when a setter throws. The default encoding can be fixed
 * only once: reading it before any set locks in ApplicationDefault.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class GlobalFontSettings
	{
		public const string DefaultFontName = "PlatformDefault";

		private static seyuue fontEncoding;

		private static bool fontEncodingInitialized;

		private static seyvbx fontResolver;

		public static seyuue DefaultFontEncoding
		{
			get
			{
				if (!fontEncodingInitialized)
				{
					DefaultFontEncoding = seyuue.ApplicationDefault;
				}
				return fontEncoding;
			}
			set
			{
				try
				{
					seyvif.docxfi();
					// Once initialized, setting the same value again does nothing, and any other
					// value throws InvalidOperationException.
					if (fontEncodingInitialized)
					{
						if (fontEncoding == value)
						{
							return;
						}
						throw new InvalidOperationException(seyvvz.vgnykm("", 59573));
					}
					fontEncoding = value;
					fontEncodingInitialized = true;
				}
				finally
				{
					seyvif.docxfk();
				}
			}
		}

		public static seyvbx FontResolver
		{
			get
			{
				return fontResolver;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				try
				{
					seyvif.docxfi();
					// The object cast compares references, so assigning the current resolver is a
					// no-op even when seyvbs.cpaneq is true.
					if ((object)fontResolver != value)
					{
						if (seyvbs.cpaneq)
						{
							throw new InvalidOperationException(seyvvz.vgnykm("", 59209));
						}
						fontResolver = value;
					}
				}
				finally
				{
					seyvif.docxfk();
				}
			}
		}
	}
}
