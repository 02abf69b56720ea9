/*
 * Keeps process-wide tables of font descriptors and nexavz fonts, and resolves a font name plus
 * requested style to a shared descriptor. Descriptors are stored under a caller name or request
 * key and also under their own Key, so a lookup by any of these returns the same instance. Resolve
 * checks the table first. It then asks the provider in nexasj.rvwifh, applies any style override,
 * and registers the descriptor and its font by name. Without a provider it defers to
 * nexasl.vjjvls. Several methods bracket their work between nexays.whxyqc and nexays.whxyqe, with
 * the latter in a finally block.
 */
namespace IronPdf.Extensions
{
	internal static class FontRegistry
	{
		/// <summary>
		/// Both the name and the descriptor's Key are checked before anything is added, so a
		/// duplicate of either throws InvalidOperationException and leaves the table unchanged.
		/// </summary>
		internal static void Register(string name, FontDescriptor descriptor)
		{
			FontDescriptor existing;
			if (descriptors.TryGetValue(name, out existing))
			{
				throw new System.InvalidOperationException(nexayx.ecopfq("", 62045) + name + nexayx.ecopfq("", 60974));
			}
			if (descriptors.TryGetValue(descriptor.Key, out existing))
			{
				throw new System.InvalidOperationException(nexayx.ecopfq("", 60097) + descriptor.Key + nexayx.ecopfq("", 60974));
			}
			descriptors.Add(name, descriptor);
			descriptors.Add(descriptor.Key, descriptor);
		}

		/// <summary>
		/// Sorts each table's keys before printing, so the output never depends on dictionary
		/// order: descriptor keys and font names are sorted case-insensitively and ids numerically.
		/// Text from nexavb, nexasr and nexasw is appended at the end.
		/// </summary>
		internal static string Dump()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(nexayx.ecopfq("", 62272));
			builder.Append(nexayx.ecopfq("", 62671));

			System.Collections.Generic.Dictionary<string, FontDescriptor>.KeyCollection descriptorKeys = descriptors.Keys;
			string[] names = new string[descriptorKeys.Count];
			descriptorKeys.CopyTo(names, 0);
			System.Array.Sort<string>(names, System.StringComparer.OrdinalIgnoreCase);
			for (int index = 0; index < names.Length; index++)
			{
				string name = names[index];
				builder.Append(nexayx.ecopfq("", 63718) + name + nexayx.ecopfq("", 58631) + descriptors[name].DebuggerDisplay + nexayx.ecopfq("", 60372));
			}
			builder.Append(nexayx.ecopfq("", 60372));

			builder.Append(nexayx.ecopfq("", 58921));
			System.Collections.Generic.Dictionary<ulong, nexavz>.KeyCollection idKeys = fontsById.Keys;
			ulong[] ids = new ulong[idKeys.Count];
			idKeys.CopyTo(ids, 0);
			// Plain ascending ulong order, for example 3 against 7 gives -1 and 7 against 7 gives
			// 0.
			System.Array.Sort<ulong>(ids, (x, y) => x == y ? 0 : (x <= y ? -1 : 1));
			for (int index = 0; index < ids.Length; index++)
			{
				ulong id = ids[index];
				builder.Append(string.Format(nexayx.ecopfq("", 63537), id, fontsById[id].vjcvdi));
			}

			System.Collections.Generic.Dictionary<string, nexavz>.KeyCollection fontNameKeys = fontsByName.Keys;
			names = new string[fontNameKeys.Count];
			fontNameKeys.CopyTo(names, 0);
			System.Array.Sort<string>(names, System.StringComparer.OrdinalIgnoreCase);
			for (int index = 0; index < names.Length; index++)
			{
				string name = names[index];
				builder.Append(nexayx.ecopfq("", 63718) + name + nexayx.ecopfq("", 58631) + fontsByName[name].vjcvdi + nexayx.ecopfq("", 60372));
			}
			builder.Append(nexayx.ecopfq("", 62585));

			builder.Append(nexavb.bqhohm());
			builder.Append(nexasr.synqas());
			builder.Append(nexasw.tayvpe());
			return builder.ToString();
		}

		public static void AddFont(string name, nexavz font)
		{
			try
			{
				nexays.whxyqc();
				fontsByName.Add(name, font);
			}
			finally
			{
				nexays.whxyqe();
			}
		}

		/// <summary>
		/// Returns the font already stored under the same vjcvdi if there is one. Otherwise it
		/// assigns a vjcvdi when that is null, then stores the font by id and by its vjcvdj name.
		/// Dictionary.Add throws if either is already taken.
		/// </summary>
		public static nexavz GetOrAddFont(nexavz font)
		{
			try
			{
				nexays.whxyqc();
				nexavz existing;
				if (fontsById.TryGetValue(font.vjcvdi, out existing))
				{
					return existing;
				}
				if (font.vjcvdi == null)
				{
					font.vjcvdi = new nexasv(font);
				}
				fontsById.Add(font.vjcvdi, font);
				fontsByName.Add(font.vjcvdj, font);
				return font;
			}
			finally
			{
				nexays.whxyqe();
			}
		}

		/// <summary>
		/// Works like the overload above but also stores the font under the extra name, without the
		/// whxyqc/whxyqe bracket. The names are added before the id, so a duplicate name throws
		/// before the id is recorded.
		/// </summary>
		public static nexavz GetOrAddFont(string name, nexavz font)
		{
			nexavz existing;
			if (fontsById.TryGetValue(font.vjcvdi, out existing))
			{
				return existing;
			}
			if (font.vjcvdi == null)
			{
				font.vjcvdi = new nexasv(font);
			}
			fontsByName.Add(name, font);
			fontsByName.Add(font.vjcvdj, font);
			fontsById.Add(font.vjcvdi, font);
			return font;
		}

		/// <summary>
		/// Returns null rather than throwing when no font is stored under the name.
		/// </summary>
		public static nexavz FindFont(string name)
		{
			nexavz font;
			if (fontsByName.TryGetValue(name, out font))
			{
				return font;
			}
			return null;
		}

		public static nexavz GetFont(string name)
		{
			nexavz font;
			if (fontsByName.TryGetValue(name, out font))
			{
				return font;
			}
			return null;
		}

		/// <summary>
		/// A caller can pass a precomputed key. When key is null or empty it is derived from
		/// fontName and request by nexawc.dvapty.
		/// </summary>
		public static FontDescriptor Resolve(string fontName, FontRequest request, string key)
		{
			if (string.IsNullOrEmpty(key))
			{
				key = nexawc.dvapty(fontName, request);
			}
			try
			{
				nexays.whxyqc();
				FontDescriptor descriptor;
				if (descriptors.TryGetValue(key, out descriptor))
				{
					return descriptor;
				}
				nexask provider = nexasj.rvwifh;
				if (provider != null)
				{
					descriptor = provider.tyxkvh(fontName, request.Bold, request.Italic);
					// A null result or a nexasm instance is returned without being stored, so the
					// provider is asked again on the next call.
					if (descriptor != null && !(descriptor is nexasm))
					{
						// The request's Style bits replace the provider's bold and italic. For
						// example, Style 2 gives a non-bold italic descriptor with the same name.
						if (request.OverrideStyle)
						{
							descriptor = new FontDescriptor(descriptor.Name, request.StyleBold, request.StyleItalic, descriptor.FaceIndex);
						}
						string descriptorKey = descriptor.Key;
						FontDescriptor existing;
						// If an equal descriptor is already stored under its Key, that instance is
						// reused and the request key is only added as an alias to it.
						if (descriptors.TryGetValue(descriptorKey, out existing))
						{
							descriptor = existing;
							descriptors.Add(key, descriptor);
							return descriptor;
						}
						descriptors.Add(key, descriptor);
						descriptors.Add(descriptorKey, descriptor);
						nexavz font;
						// Loads the font only when nothing is stored under the descriptor's name.
						// It is stored under that name only when the name differs
						// case-insensitively from the font's own vjcvdj.
						if (!fontsByName.TryGetValue(descriptor.Name, out font))
						{
							font = nexavz.difqqq(provider.tyxkvg(descriptor.Name));
							if (string.Compare(descriptor.Name, font.vjcvdj, System.StringComparison.OrdinalIgnoreCase) != 0)
							{
								fontsByName.Add(descriptor.Name, font);
							}
						}
					}
				}
				else
				{
					descriptor = nexasl.vjjvls(fontName, request, key);
				}
				return descriptor;
			}
			finally
			{
				nexays.whxyqe();
			}
		}

		public static bool TryGetDescriptor(string key, out FontDescriptor descriptor)
		{
			return descriptors.TryGetValue(key, out descriptor);
		}

		public static bool TryGetFont(ulong id, out nexavz font)
		{
			return fontsById.TryGetValue(id, out font);
		}

		public static bool TryGetFont(string name, out nexavz font)
		{
			return fontsByName.TryGetValue(name, out font);
		}

		/// <summary>
		/// True once any font is stored by name, aliases included.
		/// </summary>
		public static bool HasFonts
		{
			get
			{
				return fontsByName.Count > 0;
			}
		}

		/// <summary>
		/// Maps caller names, request keys and descriptor Keys to descriptors, so several keys can
		/// point to one instance.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, FontDescriptor> descriptors;
		private static readonly System.Collections.Generic.Dictionary<ulong, nexavz> fontsById;
		private static readonly System.Collections.Generic.Dictionary<string, nexavz> fontsByName;
	}
	[System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
	internal class FontDescriptor
	{
		/// <summary>
		/// Rejects a null or empty name and any face index other than 0, so every descriptor has
		/// FaceIndex 0.
		/// </summary>
		internal FontDescriptor(string name, bool bold, bool italic, int faceIndex)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new System.ArgumentNullException(nexayx.ecopfq("", 62780));
			}
			if (faceIndex != 0)
			{
				throw new System.NotImplementedException(nexayx.ecopfq("", 62779));
			}
			this.name = name;
			this.bold = bold;
			this.italic = italic;
			this.faceIndex = faceIndex;
		}

		public FontDescriptor(string name) : this(name, false, false, 0)
		{
		}

		/// <summary>
		/// Bit 1 of style means bold and bit 2 means italic, so style 3 gives bold italic.
		/// </summary>
		public FontDescriptor(string name, nexauz style) : this(name, ((int)style & 1) == 1, ((int)style & 2) == 2, 0)
		{
		}

		public FontDescriptor(string name, bool bold, bool italic) : this(name, bold, italic, 0)
		{
		}

		internal int FaceIndex
		{
			get
			{
				return faceIndex;
			}
		}

		internal string DebuggerDisplay
		{
			get
			{
				return string.Format(
					System.Globalization.CultureInfo.InvariantCulture,
					nexayx.ecopfq("", 62406),
					Name,
					Bold ? nexayx.ecopfq("", 59669) : string.Empty,
					Italic ? nexayx.ecopfq("", 59072) : string.Empty);
			}
		}

		/// <summary>
		/// Computed on first read and then cached. The name is lower-cased invariantly, so names
		/// that differ only in case share a key, while the bold and italic flags each contribute
		/// their own part.
		/// </summary>
		internal string Key
		{
			get
			{
				if (key == null)
				{
					key = nexayx.ecopfq("", 61079)
						+ name.ToLowerInvariant()
						+ nexayx.ecopfq("", 62256)
						+ (bold ? nexayx.ecopfq("", 57735) : nexayx.ecopfq("", 57435))
						+ (italic ? nexayx.ecopfq("", 60288) : nexayx.ecopfq("", 57854));
				}
				return key;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public bool Bold
		{
			get
			{
				return bold;
			}
		}

		public bool Italic
		{
			get
			{
				return italic;
			}
		}

		/// <summary>
		/// Inverse of the nexauz constructor: bold sets bit 1 and italic sets bit 2, so an
		/// italic-only descriptor gives 2.
		/// </summary>
		public nexauz Style
		{
			get
			{
				return (nexauz)((bold ? 1 : 0) | (italic ? 2 : 0));
			}
		}

		private const string KeyPrefix = "frik:";

		private readonly int faceIndex;

		private readonly string name;

		private string key;

		private readonly bool bold;

		private readonly bool italic;
	}
	/// <summary>
	/// Bold and Italic read bits 1 and 2 of Flags, and BoldItalic requires both bits.
	/// </summary>
	internal class FontRequest
	{
		public FontRequest(nexaum flags)
		{
			Flags = flags;
		}

		/// <summary>
		/// Only this constructor sets OverrideStyle, which makes Resolve use StyleBold and
		/// StyleItalic in place of the provider's style.
		/// </summary>
		public FontRequest(nexaum flags, nexauz style)
		{
			Flags = flags;
			OverrideStyle = true;
			Style = style;
		}

		public bool Bold
		{
			get
			{
				return ((int)Flags & 1) == 1;
			}
		}

		public bool BoldItalic
		{
			get
			{
				return ((int)Flags & 3) == 3;
			}
		}

		public bool Italic
		{
			get
			{
				return ((int)Flags & 2) == 2;
			}
		}

		public bool StyleBold
		{
			get
			{
				return ((int)Style & 1) == 1;
			}
		}

		public bool StyleItalic
		{
			get
			{
				return ((int)Style & 2) == 2;
			}
		}

		public nexaum Flags;

		public bool OverrideStyle;

		public nexauz Style;
	}
}
