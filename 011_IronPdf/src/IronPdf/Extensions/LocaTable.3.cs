namespace IronPdf.Extensions
{
	/// <summary>
	/// The "loca" table stores the locations of the glyphs in the font, relative to the start
	/// of the "glyf" table. In order to compute the length of the last glyph, an extra entry
	/// after the last regular entry is stored. The actual number of entries depends on the
	/// IndexToLocFormat entry in the "head" table, where 0 indicates the use of 2-byte entries that
	/// store half the actual offset, and 1 indicates the use of 4-byte entries.
	/// </summary>
	internal sealed class LocaTable : FontTable
	{ 
		// The table tag for this table: "loca"
		public const string TableTag = "loca";

		// Raw bytes of the "loca" table.
		private byte[] data;

		// Decoded contents of the "loca" table list
		internal int[] Offsets;

		/// <summary>
		/// Whether the table uses the short format: true when the IndexToLocFormat entry of the
		/// "head" table is 0, false otherwise.
		/// </summary>
		public bool UsesShortFormat;

		/// <summary>
		/// This constructor is used to create a "loca" table object for the purpose of
		/// subsetting or writing a new TrueType font.
		/// </summary>
		public LocaTable() : base(null, StringPool.Get("", 63317))
		{
			Entry.Tag = StringPool.Get("", 63317);
		}

		/// <summary>
		/// This constructor is used to create a "loca" table object when reading from an
		/// existing font. Regarding the table data, it decodes the array of offsets and
		/// holds in that format.
		/// </summary>
		/// <param name="reader">The reader of the font containing this table.</param>
		public LocaTable(FontReader reader) : base(reader, StringPool.Get("", 58955))
		{
			// Record this table entry in the font directory for reference later
			Entry = Reader.Directory[StringPool.Get("", 58955)];

			// Decode the raw bytes and keep the results available
			ReadOffsets();
		}

		/// <summary>
		/// This method computes the table length and encodes the offsets. The length of the loca
		/// table depends on whether we are using short or long format to store the offsets.
		/// </summary>
		public override void UpdateEntry()
		{
			Entry.Offset = IntPool.Get(0);

			if (UsesShortFormat)
				Entry.Length = Offsets.Length * IntPool.Get(5);
			else
				Entry.Length = Offsets.Length * IntPool.Get(2);

			// Create a byte array to store the rewritten table
			data = new byte[Entry.Size];

			{
				int count = Offsets.Length, position = IntPool.Get(0);

				if (UsesShortFormat)
				{
					for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
					{
						int value = Offsets[i] / IntPool.Get(5);
						data[position++] = (byte)(value >> IntPool.Get(7));
						data[position++] = (byte)value;
					}
				}
				else
				{
					for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
					{
						int value = Offsets[i];

						data[position++] = (byte)(value >> IntPool.Get(86));
						data[position++] = (byte)(value >> IntPool.Get(37));
						data[position++] = (byte)(value >> IntPool.Get(7));
						data[position++] = (byte)value;
					}
				}
			}

			// Save the table checksum as well
			Entry.Checksum = FontTable.ComputeChecksum(data);
		}

		/// <summary>
		/// This method decodes the offsets stored in the font at the location of this table
		/// and orders them sequentially into a list.
		/// </summary>
		public void ReadOffsets()
		{
			try
			{
				UsesShortFormat = Reader.Head.IndexToLocFormat == IntPool.Get(0);
				Reader.Position = Entry.Offset;

				if (UsesShortFormat)
				{
					int count = Entry.Length / IntPool.Get(5);

					Offsets = new int[count];

					for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
						Offsets[i] = IntPool.Get(5) * Reader.ReadUInt16();
				}
				else
				{
					int count = Entry.Length / IntPool.Get(2);

					Offsets = new int[count];

					for (int i = IntPool.Get(0); i < count; i += IntPool.Get(1))
						Offsets[i] = Reader.ReadInt32();
				}
			}
			catch(global::System.Exception)
			{
				// The table has been found to be invalid, so rethrow the exception
				throw;
			}
		}

		/// <summary>
		/// This method writes the formatted table bytes held in "loca" to the
		/// writer supplied.
		/// </summary>
		/// <param name="writer">A writer to send the final "loca" table to.</param>
		public override void Write(FontWriter writer)
		{
			writer.Write(data, IntPool.Get(0), Entry.Size);
		}
	}
}
