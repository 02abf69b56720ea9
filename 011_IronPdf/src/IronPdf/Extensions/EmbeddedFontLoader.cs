/*
 * Resolves a font family and style to a cached FontResolverInfo, reading font bytes from an
 * embedded manifest resource when no platform font is found. ResolveTypeface derives or takes a
 * typeface key and checks the seyvbs cache first. On a miss it calls CreateFontSource, which tries
 * the platform lookup and falls back to LoadEmbeddedFont. LoadEmbeddedFont fills the static
 * resourceNames map through BuildResourceNames on first use and searches it through
 * FindResourceName. A new result is stored in the cache under the same key, so later calls with
 * that key skip the lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class EmbeddedFontLoader
	{
		/// <summary>
		/// Maps each trimmed resource name to its full manifest resource name; it stays null until
		/// the first LoadEmbeddedFont call builds it.
		/// </summary>
		private static Dictionary<string, string> resourceNames;

		/// <summary>
		/// Matching ignores case and only looks at each key's file name without its last extension;
		/// the first match in dictionary order wins, and null means nothing matched.
		/// </summary>
		private static string FindResourceName(string fontName)
		{
			fontName = fontName.ToLower();
			using (Dictionary<string, string>.Enumerator enumerator = resourceNames.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, string> current = enumerator.Current;
					if (Path.GetFileNameWithoutExtension(current.Key).ToLower() == fontName)
					{
						return current.Value;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Throws when no embedded resource matches the family name; otherwise the whole resource
		/// stream is copied into a byte array, which is passed with the typeface key to
		/// seyvfm.bpkkvo.
		/// </summary>
		private static seyvfm LoadEmbeddedFont(string fontName, string typefaceKey)
		{
			if (resourceNames == null)
			{
				BuildResourceNames();
			}
			string text = FindResourceName(fontName);
			if (string.IsNullOrEmpty(text))
			{
				throw new Exception(seyvvz.vgnykm("", 60686));
			}
			byte[] fontData = default(byte[]);
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(text))
				{
					stream.CopyTo(memoryStream);
					fontData = memoryStream.ToArray();
					memoryStream.Position = seyvvw.vgnykc(0);
				}
			}
			return seyvfm.bpkkvo(typefaceKey, fontData);
		}

		/// <summary>
		/// Keeps only manifest names with one fixed suffix and strips from each the leading text up
		/// to a separator character; two names that trim to the same key make Dictionary.Add throw
		/// ArgumentException.
		/// </summary>
		private static void BuildResourceNames()
		{
			string text = default(string);
			resourceNames = new Dictionary<string, string>();
			string[] manifestResourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
			string[] array = manifestResourceNames.Where(name => name.EndsWith(seyvvz.vgnykm("", 60325))).ToArray();
			string[] array2 = array;
			foreach (string text2 in array2)
			{
				// The separator is searched for in the name without its extension, so a separator
				// inside the extension is ignored; if none is found, LastIndexOf gives -1 before
				// the offset is added.
				int num = Path.GetFileNameWithoutExtension(text2).LastIndexOf((char)seyvvw.vgnykc(3)) + seyvvw.vgnykc(1);
				text = text2.Remove(seyvvw.vgnykc(0), num);
				resourceNames.Add(text, text2);
			}
		}

		/// <summary>
		/// A null font source returns null and caches nothing, so a later call tries the lookup
		/// again.
		/// </summary>
		internal static FontResolverInfo ResolveTypeface(string familyName, FontResolvingOptions options, string typefaceKey)
		{
			if (string.IsNullOrEmpty(typefaceKey))
			{
				typefaceKey = seyvfp.igwakh(familyName, options);
			}
			FontResolverInfo result;
			if (seyvbs.ydqhkc(typefaceKey, out result))
			{
				return result;
			}
			System.Drawing.Font font;
			seyvfm fontSource = CreateFontSource(familyName, options, out font, typefaceKey);
			if (fontSource == null)
			{
				return null;
			}
			if (!options.OverrideStyleSimulations)
			{
				// The embedded-font path leaves font null, so such results carry no simulation
				// flags.
				if (font == null)
				{
					result = new FontResolverInfo(typefaceKey);
				}
				else
				{
					// Bold is simulated only when the platform font is bold and the source's
					// dgxmrb flag is false; italic follows the same rule with dgxmrc.
					bool simulateBold = font.Bold && !fontSource.vqhnlo.ejqyym.dgxmrb;
					bool simulateItalic = font.Italic && !fontSource.vqhnlo.ejqyym.dgxmrc;
					result = new PlatformFontResolverInfo(typefaceKey, simulateBold, simulateItalic, font);
				}
			}
			else
			{
				// With an override, the requested simulations apply whatever the font source
				// offers, and font may be null here.
				result = new PlatformFontResolverInfo(typefaceKey, options.MustSimulateBold, options.MustSimulateItalic, font);
			}
			seyvbs.ydqhju(typefaceKey, result);
			return result;
		}

		/// <summary>
		/// Builds the key with the same seyvfp.igwakh call used by the internal overload, so both
		/// overloads share cache entries.
		/// </summary>
		public static FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			FontResolvingOptions options = new FontResolvingOptions(seyveq.coooeq(isBold, isItalic));
			string typefaceKey = seyvfp.igwakh(familyName, options);
			return ResolveTypeface(familyName, options, typefaceKey);
		}

		internal static seyvfm CreateFontSource(string familyName, FontResolvingOptions options, out System.Drawing.Font font, string typefaceKey)
		{
			if (string.IsNullOrEmpty(typefaceKey))
			{
				typefaceKey = seyvfp.igwakh(familyName, options);
			}
			// Style is masked with a constant before it is cast, so only those bits reach
			// System.Drawing.FontStyle.
			System.Drawing.FontStyle fontStyle = (System.Drawing.FontStyle)((int)options.Style & seyvvw.vgnykc(7));
			seyvfm fontSource;
			font = seyveq.coooes(familyName, seyvvw.vgnykf(85), fontStyle, out fontSource);
			// Lookup order: a source from the platform call wins; with neither source nor font,
			// the embedded resource is used; a font without a source is wrapped through bpkkvs.
			if (fontSource != null)
			{
				return fontSource;
			}
			if (font == null)
			{
				return LoadEmbeddedFont(familyName, typefaceKey);
			}
			return seyvfm.bpkkvs(typefaceKey, font);
		}
	}
}
