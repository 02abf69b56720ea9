using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>Represents a factory for creating TrueType fonts.</summary>
	internal sealed class TrueTypeFontFactory
	{
		private readonly Dictionary<string, esyuuz> fonts;

		/// <summary>
		/// Volatile so a thread that skips the lock still sees a fully constructed instance.
		/// </summary>
		private static volatile TrueTypeFontFactory instance;

		private TrueTypeFontFactory()
		{
			fonts = new Dictionary<string, esyuuz>();
		}

		private static esyuve CreateFont(string key, string fontName, byte[] fontData)
		{
			return new esyuve(key, fontName, fontData);
		}

		private static TrueTypeFontFactory Instance
		{
			get
			{
				// Checked again after taking the lock, so two racing threads create only one
				// factory.
				if (instance == null)
				{
					try
					{
						esyuul.bhhhlj();
						if (instance == null)
						{
							instance = new TrueTypeFontFactory();
						}
					}
					finally
					{
						// Released in finally so an exception from the constructor cannot leave
						// the lock held.
						esyuul.bhhhll();
					}
				}
				return instance;
			}
		}

		/// <summary>Gets a TrueType font under the given path.</summary>
		/// <param name="fontPath">The path to the font directory.</param>
		/// <param name="fontWeight">The font's weight.</param>
		/// <returns>The requested font.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if any of the indicated arguments are null or empty strings.</exception>
		public static esyuuz GetFont(string fontPath, esyuwp fontWeight)
		{
			if (string.IsNullOrEmpty(fontPath))
			{
				throw new ArgumentNullException(esyylf.vnctqi(618130));
			}
			// The same path and weight always give the same key, so a later call returns the
			// cached font.
			string key = esyuuz.vctlmq(fontPath, fontWeight);
			try
			{
				esyuul.bhhhlj();
				esyuuz font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					font = GetFontSubset(new esyuya(fontPath, esyylg.vnctqo(84), fontWeight));
					// GetFontSubset may already have cached a font under another key; this check
					// prevents a duplicate-key exception on Add.
					if (!Instance.fonts.ContainsKey(key))
					{
						Instance.fonts.Add(key, font);
					}
				}
				return font;
			}
			finally
			{
				esyuul.bhhhll();
			}
		}

		/// <summary>Gets a TrueType font from the given font data.</summary>
		/// <param name="fontName">The name of the font.</param>
		/// <param name="fontData">The font file contents.</param>
		/// <returns>The requested font.</returns>
		public static esyuuz GetFont(string fontName, byte[] fontData)
		{
			// Only the name forms the key, so later data passed under an already cached name is
			// ignored.
			string key = esyuuz.vctlmp(fontName);
			try
			{
				esyuul.bhhhlj();
				esyuuz font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					font = CreateFont(key, fontName, fontData);
					Instance.fonts.Add(key, font);
				}
				return font;
			}
			finally
			{
				esyuul.bhhhll();
			}
		}

		/// <summary>Gets a TrueType font subset from a parent font.</summary>
		/// <param name="fontData">The font description.</param>
		/// <returns>The resulting font subset.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown if the font description is null.</exception>
		public static esyuuz GetFontSubset(esyuya fontData)
		{
			if (fontData == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(618113));
			}
			string key = esyuuz.vctlmo(fontData);
			try
			{
				// One lock guards every lookup and insert, since Dictionary is not thread-safe.
				esyuul.bhhhlj();
				esyuuz font;
				if (!Instance.fonts.TryGetValue(key, out font))
				{
					font = new esyuve(key, fontData);
					Instance.fonts.Add(key, font);
				}
				return font;
			}
			finally
			{
				esyuul.bhhhll();
			}
		}
	}
}
