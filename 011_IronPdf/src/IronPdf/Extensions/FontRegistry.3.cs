/*
 * Keeps static tables that live for the whole process: font faces under string keys, and fonts
 * under a ulong id and under names, with both string tables ignoring case. ResolveFace is the main
 * path. It checks the face cache, otherwise asks a provider for a face, applies any style
 * override, stores the face under both the request key and the face's own key, and makes sure a
 * font exists for the face name. Most methods that change the tables put their work between a
 * vswqco.dspckf call and a vswqco.dspckh call, with the second call in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
	internal static class FontRegistry
	{
		static FontRegistry()
		{
			facesByKey = new Dictionary<string, FontFace>(StringComparer.OrdinalIgnoreCase);
			fontsById = new Dictionary<ulong, vswpzv>();
			fontsByName = new Dictionary<string, vswpzv>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Both keys are checked before either is added, so when either key is already taken the
		/// method throws and neither key is added.
		/// </summary>
		internal static void RegisterFace(string key, FontFace face)
		{
			FontFace existing;
			if (facesByKey.TryGetValue(key, out existing))
			{
				throw new InvalidOperationException(vswqqi.ymnhmw("", 57801) + key + vswqqi.ymnhmw("", 61078));
			}
			if (facesByKey.TryGetValue(face.Key, out existing))
			{
				throw new InvalidOperationException(vswqqi.ymnhmw("", 62860) + face.Key + vswqqi.ymnhmw("", 61078));
			}
			facesByKey.Add(key, face);
			facesByKey.Add(face.Key, face);
		}

		/// <summary>
		/// Builds a text dump of all three tables, each sorted (strings ignoring case, ids
		/// ascending), so the output order does not depend on dictionary order.
		/// </summary>
		internal static string DumpContents()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(vswqqi.ymnhmw("", 61133));
			stringBuilder.Append(vswqqi.ymnhmw("", 61727));

			string[] faceKeys = new string[facesByKey.Count];
			facesByKey.Keys.CopyTo(faceKeys, 0);
			Array.Sort<string>(faceKeys, StringComparer.OrdinalIgnoreCase);
			foreach (string faceKey in faceKeys)
			{
				stringBuilder.Append(vswqqi.ymnhmw("", 62744) + faceKey + vswqqi.ymnhmw("", 63056) + facesByKey[faceKey].Description + vswqqi.ymnhmw("", 57371));
			}
			stringBuilder.Append(vswqqi.ymnhmw("", 57371));
			stringBuilder.Append(vswqqi.ymnhmw("", 60043));

			ulong[] ids = new ulong[fontsById.Count];
			fontsById.Keys.CopyTo(ids, 0);
			// Compares the values directly because a ulong difference can't be turned into an int
			// sign.
			Array.Sort<ulong>(ids, (left, right) => left == right ? 0 : (left > right ? 1 : -1));
			foreach (ulong id in ids)
			{
				stringBuilder.Append(string.Format(vswqqi.ymnhmw("", 62997), id, fontsById[id].yborbs));
			}

			string[] names = new string[fontsByName.Count];
			fontsByName.Keys.CopyTo(names, 0);
			Array.Sort<string>(names, StringComparer.OrdinalIgnoreCase);
			foreach (string name in names)
			{
				stringBuilder.Append(vswqqi.ymnhmw("", 62744) + name + vswqqi.ymnhmw("", 63056) + fontsByName[name].yborbs + vswqqi.ymnhmw("", 57371));
			}
			stringBuilder.Append(vswqqi.ymnhmw("", 60444));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// A name that is already present makes Add throw ArgumentException, and the finally block
		/// still makes the closing call.
		/// </summary>
		public static void RegisterFontName(string name, vswpzv font)
		{
			try
			{
				vswqco.dspckf();
				fontsByName.Add(name, font);
			}
			finally
			{
				vswqco.dspckh();
			}
		}

		/// <summary>
		/// If the id is already known, the stored font is returned and the argument is ignored, so
		/// callers should keep the returned instance. A new font gets its yborbt filled if it is
		/// null, and is then stored under its id and under its yborbw name.
		/// </summary>
		public static vswpzv RegisterFont(vswpzv font)
		{
			try
			{
				vswqco.dspckf();
				vswpzv existing;
				if (fontsById.TryGetValue(font.yborbu, out existing))
				{
					return existing;
				}
				if (font.yborbt == null)
				{
					font.yborbt = new vswpwr(font);
				}
				fontsById.Add(font.yborbu, font);
				fontsByName.Add(font.yborbw, font);
				return font;
			}
			finally
			{
				vswqco.dspckh();
			}
		}

		/// <summary>
		/// Works like RegisterFont, but also stores the font under alias and does not make the
		/// vswqco calls. The alias is added first, so an alias that is already taken throws before
		/// anything is stored.
		/// </summary>
		public static vswpzv RegisterFontWithAlias(string alias, vswpzv font)
		{
			vswpzv existing;
			if (fontsById.TryGetValue(font.yborbu, out existing))
			{
				return existing;
			}
			if (font.yborbt == null)
			{
				font.yborbt = new vswpwr(font);
			}
			fontsByName.Add(alias, font);
			fontsByName.Add(font.yborbw, font);
			fontsById.Add(font.yborbu, font);
			return font;
		}

		/// <summary>
		/// Returns null when the name is not registered. LookupFont below does the same lookup.
		/// </summary>
		public static vswpzv FindFont(string name)
		{
			vswpzv font;
			if (fontsByName.TryGetValue(name, out font))
			{
				return font;
			}
			return null;
		}

		public static vswpzv LookupFont(string name)
		{
			vswpzv font;
			if (fontsByName.TryGetValue(name, out font))
			{
				return font;
			}
			return null;
		}

		/// <summary>
		/// When key is null or empty, it is derived from the family name and the request. On a
		/// cache miss with a provider, a null face or one of type vswpwi is returned without being
		/// cached.
		/// </summary>
		public static FontFace ResolveFace(string familyName, FontRequest request, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				key = vswpzy.fcamhl(familyName, request);
			}
			try
			{
				vswqco.dspckf();
				FontFace face;
				if (facesByKey.TryGetValue(key, out face))
				{
					return face;
				}
				vswpwg provider = vswpwf.avcopf;
				if (provider != null)
				{
					face = provider.dxikoo(familyName, request.WantsBold, request.WantsItalic);
					if (face != null && !(face is vswpwi))
					{
						if (request.OverrideStyle)
						{
							// When an override is set, the provider's face is replaced with one
							// that keeps its name and index but uses the flags from ActualStyle.
							face = new FontFace(face.Name, request.OverrideBold, request.OverrideItalic, face.Index);
						}
						string faceKey = face.Key;
						FontFace existing;
						if (facesByKey.TryGetValue(faceKey, out existing))
						{
							// If the normalized face is already cached, that instance is reused
							// and the request key is pointed at it, so different requests that
							// lead to the same face share one object.
							face = existing;
							facesByKey.Add(key, face);
							return face;
						}
						facesByKey.Add(key, face);
						facesByKey.Add(faceKey, face);
						vswpzv font;
						if (!fontsByName.TryGetValue(face.Name, out font))
						{
							font = vswpzv.rakrht(provider.dxikon(face.Name));
							// A separate name entry is added only when the face name differs,
							// ignoring case, from the font's own yborbw name.
							if (string.Compare(face.Name, font.yborbw, StringComparison.OrdinalIgnoreCase) != 0)
							{
								fontsByName.Add(face.Name, font);
							}
						}
					}
				}
				else
				{
					// With no provider, the lookup is handed to vswpwh.eypyns and its result is
					// not stored here.
					face = vswpwh.eypyns(familyName, request, key);
				}
				return face;
			}
			finally
			{
				vswqco.dspckh();
			}
		}

		public static bool TryGetFace(string key, out FontFace face)
		{
			return facesByKey.TryGetValue(key, out face);
		}

		public static bool TryGetFontById(ulong id, out vswpzv font)
		{
			return fontsById.TryGetValue(id, out font);
		}

		public static bool TryGetFontByName(string name, out vswpzv font)
		{
			return fontsByName.TryGetValue(name, out font);
		}

		public static bool HasFonts
		{
			get
			{
				// Becomes true as soon as any name entry exists, and aliases count.
				return fontsByName.Count > 0;
			}
		}

		private static readonly Dictionary<string, FontFace> facesByKey;

		private static readonly Dictionary<ulong, vswpzv> fontsById;

		private static readonly Dictionary<string, vswpzv> fontsByName;
	}
}
