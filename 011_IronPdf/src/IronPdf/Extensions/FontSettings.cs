/*
 * Holds global font settings: a mode that can be set once, and a font provider that can be
 * replaced only while esyuup.vufjmd is false. Both getters fill in a default on first use by going
 * through their own setters, so the same checks apply.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal static class FontSettings
	{
		public static esyuna Mode
		{
			get
			{
				if (!FontSettings.modeSet)
				{
					FontSettings.Mode = (esyuna)esyylg.vnctql(2);
				}
				return FontSettings.mode;
			}
			set
			{
				esyuul.bhhhlj();
				try
				{
					// Once the mode has been assigned it is fixed: assigning an equal value is
					// ignored, and a different one throws InvalidOperationException.
					if (FontSettings.modeSet)
					{
						if (FontSettings.mode != value)
						{
							throw new InvalidOperationException(esyylf.vnctqi(618279));
						}
					}
					else
					{
						FontSettings.mode = value;
						FontSettings.modeSet = esyylg.vnctql(2) != 0;
					}
				}
				finally
				{
					esyuul.bhhhll();
				}
			}
		}

		public static esyuuu Provider
		{
			get
			{
				if (FontSettings.provider == null)
				{
					Provider = new esyult();
				}
				return FontSettings.provider;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				esyuul.bhhhlj();
				try
				{
					if (FontSettings.provider != value)
					{
						// A change is refused once esyuup.vufjmd is true. Reassigning the current
						// provider never throws, because the reference comparison skips it.
						if (esyuup.vufjmd)
						{
							throw new InvalidOperationException(esyylf.vnctqi(617722));
						}
						FontSettings.provider = value;
					}
				}
				finally
				{
					esyuul.bhhhll();
				}
			}
		}

		public const string PlatformDefault = "PlatformDefault";

		private static esyuna mode;

		private static bool modeSet;

		private static esyuuu provider;
	}
}
