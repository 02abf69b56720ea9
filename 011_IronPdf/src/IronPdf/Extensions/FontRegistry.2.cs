/*
 * Keeps a process-wide map from each esyuyg's ifcsbc key to that font, held in a lazily created
 * singleton. Every read and write runs between esyuul.bhhhlj and esyuul.bhhhll. The instance is
 * created only after a second null check inside that bracket.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
	internal sealed class FontRegistry
	{
		private FontRegistry()
		{
			this.fonts = new Dictionary<string, esyuyg>();
		}

		private static FontRegistry Instance
		{
			get
			{
				if (FontRegistry.instance == null)
				{
					esyuul.bhhhlj();
					try
					{
						if (FontRegistry.instance == null)
						{
							FontRegistry.instance = new FontRegistry();
						}
					}
					finally
					{
						esyuul.bhhhll();
					}
				}
				return FontRegistry.instance;
			}
		}

		public static void Register(esyuyg font)
		{
			esyuul.bhhhlj();
			try
			{
				// Dictionary.Add throws ArgumentException when the key is already present, so each
				// font key can be registered once.
				FontRegistry.Instance.fonts.Add(font.ifcsbc, font);
			}
			finally
			{
				esyuul.bhhhll();
			}
		}

		public static bool TryGet(string key, out esyuyg font)
		{
			esyuul.bhhhlj();
			bool result;
			try
			{
				result = FontRegistry.Instance.fonts.TryGetValue(key, out font);
			}
			finally
			{
				esyuul.bhhhll();
			}
			return result;
		}

		private readonly Dictionary<string, esyuyg> fonts;

		private static volatile FontRegistry instance;
	}
}
