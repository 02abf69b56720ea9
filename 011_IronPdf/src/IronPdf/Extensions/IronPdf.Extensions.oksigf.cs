namespace IronPdf.Extensions
{
	/// <summary>Represents a mutable collection of OpenType glyphs</summary>
	internal sealed class GlyphCollection
	{
		/// <summary>
		/// Source of the glyph lookup used by Add; the same instance also supplies the flag and
		/// mask that decide whether characters are remapped before lookup.
		/// </summary>
		internal esyuve FontFile;

		public char LastChar;

		public System.Collections.Generic.Dictionary<char, int> CharToGlyphIndex = new System.Collections.Generic.Dictionary<char, int>();

		public System.Collections.Generic.Dictionary<int, object> GlyphIndices = new System.Collections.Generic.Dictionary<int, object>();

		public char FirstChar = (char)esyylg.vnctql(1182);

		/// <summary>Initializes a new instance of the &lt;c&gt;GlyphCollection&lt;/c&gt; class.</summary>
		/// <param name="fontFile">The font file.</param>
		public GlyphCollection(esyuve fontFile)
		{
			FontFile = fontFile;
		}

		internal void AddDefaultCharacters()
		{
			// Bytes at odd positions stay zero, so each even byte pairs with a zero high byte when
			// the decoder reads two bytes per character.
			byte[] bytes = new byte[esyylg.vnctql(2253)];
			// The step matches the stride used by Add, so each stored byte is read back as one
			// character code.
			for (int i = esyylg.vnctql(0); i < esyylg.vnctql(2253); i += esyylg.vnctql(2))
			{
				bytes[i] = (byte)(i + esyylg.vnctql(37));
			}
			string text = esyuqc.oesgjn.GetString(bytes, esyylg.vnctql(0), bytes.Length);
			Add(text);
		}

		internal bool Contains(char value)
		{
			return CharToGlyphIndex.ContainsKey(value);
		}

		/// <summary>Specifies constituent glyph indices from a given string.</summary>
		/// <param name="value">The value to generate constituent gylph indices from.</param>
		public void Add(string value)
		{
			if (value == null)
			{
				return;
			}
			// Read once before the loop so every character of this call is remapped the same way.
			bool remapCharacters = FontFile.efbfdf.delmxw.rfwsrx;
			int length = value.Length;
			for (int index = esyylg.vnctql(0); index < length; index += esyylg.vnctql(2))
			{
				char c = value[index];
				// Characters already mapped are skipped, so repeated characters never reach the
				// dictionary Add call, which would throw on a duplicate key.
				if (CharToGlyphIndex.ContainsKey(c))
				{
					continue;
				}
				char ch = c;
				if (remapCharacters)
				{
					// The mask is combined with the character code before lookup, but the original
					// character stays the dictionary key.
					ch = (char)(c | FontFile.efbfdf.delmyf.rfwsvi & esyylg.vnctql(2194));
				}
				int glyphIndex = FontFile.bsyvjn(ch);
				CharToGlyphIndex.Add(c, glyphIndex);
				// The dictionary is used as a set: only the keys matter, and a glyph shared by
				// several characters is stored once.
				GlyphIndices[glyphIndex] = null;
				// FirstChar and LastChar widen to cover every character added so far, and never
				// shrink.
				FirstChar = (char)System.Math.Min((ushort)FirstChar, (ushort)c);
				LastChar = (char)System.Math.Max((ushort)LastChar, (ushort)c);
			}
		}

		/// <summary>Adds the glyph indices given as the character codes of the specified value.</summary>
		/// <param name="value">The glyph indices, one per character.</param>
		public void AddGlyphIndices(string value)
		{
			if (value == null)
			{
				return;
			}
			int length = value.Length;
			for (int index = esyylg.vnctql(0); index < length; index += esyylg.vnctql(2))
			{
				// Each character code is taken directly as a glyph index, with no font lookup and
				// no character mapping.
				int glyphIndex = value[index];
				GlyphIndices[glyphIndex] = null;
			}
		}

		/// <summary>Copies all glyph indices in the collection to an array.</summary>
		/// <returns>An array that contains the values of the collection.</returns>
		public int[] GetGlyphIndices()
		{
			int[] array = new int[GlyphIndices.Count];
			GlyphIndices.Keys.CopyTo(array, esyylg.vnctql(0));
			// Callers get ascending glyph indices, because dictionary key order is not guaranteed.
			System.Array.Sort<int>(array);
			return array;
		}
	}
}
