namespace IronPdf.Extensions
{
	/// <summary>
	/// The "glyf" table stores the TrueType outline data that describes the visual shapes
	/// of glyphs. The format of the glyph data is designed so that glyphs can either be
	/// used directly from the font file, or can be brought into memory and efficiently
	/// parsed.
	/// </summary>
	internal sealed class GlyfTable : FontTable
	{
		// Flags of a component record inside a composite glyph.
		private const int ArgsAreWordsFlag = 1 << 0;

		private const int MoreComponentsFlag = 1 << 5;

		private const int HasScaleFlag = 1 << 3;

		private const int HasTwoByTwoFlag = 1 << 7;

		private const int HasXAndYScaleFlag = 1 << 6;

		// The table tag for this table: "glyf"
		public const string TableTag = "glyf";

		// Raw bytes of the "glyf" table
		internal byte[] Data;

		/// <summary>
		/// This constructor is used to create a "glyf" table object for a new or subsetted
		/// font.
		/// </summary>
		public GlyfTable() : base(null, StringPool.Get("", 60997))
		{
			Entry.Tag = StringPool.Get("", 60997);
		}

		/// <summary>
		/// This constructor is used to create a "glyf" table object when building from an
		/// existing font.
		/// </summary>
		/// <param name="reader">The reader of the font containing this table.</param>
		public GlyfTable(FontReader reader)
			: base(reader, StringPool.Get("", 59180))
		{
			Entry.Tag = StringPool.Get("", 59180);

			Load();
		}

		/// <summary>
		/// Determines whether a glyph is a composite glyph and, if it is, adds the glyph indices
		/// of its components to the set.
		/// </summary>
		/// <param name="glyphs">The set to be updated with glyph indices.</param>
		/// <param name="glyphIndex">The index of the glyph to inspect.</param>
		private void CollectComponents(System.Collections.Generic.Dictionary<int, object> glyphs, int glyphIndex)
		{
			int offset = GetGlyphOffset(glyphIndex);

			// This glyph is empty i.e. it is whitespace glyph
			if (offset == GetGlyphOffset(glyphIndex + IntPool.Get(1)))
				return;

			Reader.Position = offset;

			// Only composite glyphs have a negative contour count
			if (Reader.ReadInt16() >= IntPool.Get(0))
				return;

			// Skip the bounding box
			Reader.Skip(IntPool.Get(7));

			while (true)
			{
				int flags = Reader.ReadUInt16(); // read 2 byte flags
				int componentIndex = Reader.ReadUInt16(); // read 2 byte glyph index

				// Update the glyph set if this index doesn't already exist
				if (!glyphs.ContainsKey(componentIndex))
					glyphs.Add(componentIndex, null);

				if ((flags & IntPool.Get(38)) == 0)
					return;

				// Size of the arguments of this component
				int skip = (flags & IntPool.Get(1)) == 0 ? IntPool.Get(5) : IntPool.Get(2);

				// Include the size of the transformation, if present
				if ((flags & IntPool.Get(7)) != 0)
					skip += IntPool.Get(5);
				else if ((flags & IntPool.Get(HasXAndYScaleFlag)) != 0)
					skip += IntPool.Get(2);

				if ((flags & IntPool.Get(67)) != 0)
					skip += IntPool.Get(7);

				Reader.Skip(skip);
			}
		}

		/// <summary>
		/// This method adds to the given collection the glyph indices of all components that the
		/// glyphs in it decompose into, and the glyph index 0.
		/// </summary>
		/// <param name="glyphs">Object containing the collection of glyph indices.</param>
		public void CollectGlyphs(System.Collections.Generic.Dictionary<int, object> glyphs)
		{
			int[] indices;
			int count = glyphs.Count;

			indices = new int[glyphs.Count];
			glyphs.Keys.CopyTo(indices, IntPool.Get(0));

			if (!glyphs.ContainsKey(IntPool.Get(0)))
				glyphs.Add(IntPool.Get(0), null);

			for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
				CollectComponents(glyphs, indices[i]);
		}

		/// <summary>
		/// This method returns a byte array containing the data of the glyph given by the
		/// supplied glyph index.
		/// </summary>
		/// <param name="glyphIndex">Glyph index corresponding a glyph in the glyph table.</param>
		/// <returns>Byte array containing data of the specified glyph.</returns>
		public byte[] GetGlyphData(int glyphIndex)
		{
			int offset, length;
			byte[] data;

			offset = GetGlyphOffset(glyphIndex);
			length = GetGlyphOffset(glyphIndex + IntPool.Get(1)) - offset;

			if (offset < 0 || length < 0 || offset > Reader.Input.Buffer.Length - length)
				throw new System.ArgumentOutOfRangeException("glyphIndex");

			data = new byte[length];
			System.Buffer.BlockCopy(Reader.Input.Buffer, offset, data, IntPool.Get(0), length);

			return data;
		}

		/// <summary>
		/// This method returns the length of the glyph corresponding to the glyph index supplied.
		/// </summary>
		/// <param name="glyphIndex">The index of the glyph in the glyf table.</param>
		/// <returns>The glyph length.</returns>
		public int GetGlyphLength(int glyphIndex)
		{
			return GetGlyphOffset(glyphIndex + IntPool.Get(1)) - GetGlyphOffset(glyphIndex);
		}

		/// <summary>
		/// This method returns the position of the glyph corresponding to the glyph index supplied,
		/// inside the font data.
		/// </summary>
		/// <param name="glyphIndex">The index of the glyph in the glyf table.</param>
		/// <returns>The glyph position.</returns>
		public int GetGlyphOffset(int glyphIndex)
		{
			return Entry.Offset + Reader.Loca.Offsets[glyphIndex];
		}

		/// <summary>
		/// Sets the table length from the raw bytes when it is not yet known, and computes
		/// the table checksum.
		/// </summary>
		public override void UpdateEntry()
		{
			base.UpdateEntry();

			if (Entry.Length == 0)
				Entry.Length = Data.Length;

			Entry.Checksum = FontTable.ComputeChecksum(Data);
		}

		public void Load()
		{
		}

		public override void Write(FontWriter writer)
		{
			writer.Write(Data, IntPool.Get(0), Entry.Size);
		}
	}
}
