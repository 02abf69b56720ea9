/*
 * Holds the loca table's glyph offsets, reads them from the font in a short or long form, and
 * re-encodes them for writing. Read picks the form by comparing jrwmlf.ijrmiz.jrwmmn with
 * mumfwq.eyypbk(0). It moves the font's read position to the table start and fills Offsets,
 * multiplying short entries by a factor. ujtjda must run before ujtjdb, because it builds the
 * bytes ujtjdb writes and sets the table's offset, length and checksum.
 */
namespace IronPdf.Extensions
{
    /// <summary>Represents the "loca" font table.</summary>
    internal sealed class LocaTable : mumfdd
    {
        /// <summary>The font table's tag string.</summary>
        public const string Tag = "loca";

        /// <summary>
        /// This stays null until ujtjda fills it, and ujtjdb writes whatever it holds.
        /// </summary>
        private byte[] encoded;
        internal int[] Offsets;

        /// <summary>Whether version 0 (short offsets) is used to read and write the font.</summary>
        public bool UseShortOffsets;

        /// <summary>Create an empty loca table.</summary>
        public LocaTable() : base(null, mumfwt.eyypbu("", 60861))
        {
            jrwmlg.lugmdr = mumfwt.eyypbu("", 60861);
        }

        /// <summary>Create a loca table by reading in a font</summary>
        public LocaTable(mumfdb font) : base(font, mumfwt.eyypbu("", 62448))
        {
            // Replaces the record set up by the base constructor with the font's own ijrmis entry
            // for this tag, so Read uses its offset and length.
            jrwmlg = jrwmlf.ijrmis[mumfwt.eyypbu("", 62448)];
            Read();
        }

        /// <summary>Calculate the checksum of the LOCA table</summary>
        public override void ujtjda()
        {
            // The offset is reset to zero, and the length is the entry count times the per-entry
            // width of the chosen form.
            jrwmlg.lugmdq = mumfwq.eyypbk(0);
            if (UseShortOffsets)
                jrwmlg.lugmdp = Offsets.Length * mumfwq.eyypbk(6);
            else
                jrwmlg.lugmdp = Offsets.Length * mumfwq.eyypbk(2);

            encoded = new byte[jrwmlg.dtawtw];

            int count = Offsets.Length, position = mumfwq.eyypbk(0);
            if (UseShortOffsets)
                for (int i = mumfwq.eyypbk(0); i < count; i += mumfwq.eyypbk(1))
                {
                    // The short form stores each offset divided by mumfwq.eyypbk(6), the factor
                    // Read multiplies by. Integer division drops any remainder, so an offset that
                    // is not a multiple of it does not come back the same.
                    int locValue = Offsets[i] / mumfwq.eyypbk(6);
                    // Each value is written as two bytes: the shifted value first, then its low
                    // eight bits, which the byte cast keeps.
                    encoded[position++] = (byte)(locValue >> mumfwq.eyypbk(8));
                    encoded[position++] = (byte)locValue;
                }
            else
                for (int i = mumfwq.eyypbk(0); i < count; i += mumfwq.eyypbk(1))
                {
                    int locValue = Offsets[i];
                    // The long form writes four bytes per offset, from the largest shift down to
                    // the unshifted low byte.
                    encoded[position++] = (byte)(locValue >> mumfwq.eyypbk(82));
                    encoded[position++] = (byte)(locValue >> mumfwq.eyypbk(37));
                    encoded[position++] = (byte)(locValue >> mumfwq.eyypbk(8));
                    encoded[position++] = (byte)locValue;
                }

            // The checksum is computed over the freshly encoded bytes.
            jrwmlg.lugmdn = mumfdd.ojsopt(encoded);
        }
        /// <summary>Read in from a font</summary>
        public void Read()
        {
            LocaTable table = this;
            table.UseShortOffsets = jrwmlf.ijrmiz.jrwmmn == mumfwq.eyypbk(0);
            mumfdb loca = jrwmlf;
            // Setting the position lets each dwlxfg or dwlxfc call read the next entry in
            // sequence.
            loca.tovonh = jrwmlg.lugmdq;
            if (UseShortOffsets)
            {
                // The count uses integer division, so trailing bytes too few for a whole entry are
                // not read.
                var count = jrwmlg.lugmdp / mumfwq.eyypbk(6);
                Offsets = new int[count];
                for (int i = mumfwq.eyypbk(0); i < count; i++)
                {
                    Offsets[i] = mumfwq.eyypbk(6) * jrwmlf.dwlxfg();
                }
            }
            else
            {
                var count = jrwmlg.lugmdp / mumfwq.eyypbk(2);
                Offsets = new int[count];
                for (int i = mumfwq.eyypbk(0); i < count; i++)
                    Offsets[i] = jrwmlf.dwlxfc();
            }
        }

        /// <summary>Write out to a font</summary>
        public override void ujtjdb(mumfdx writer)
        {
            // This writes the buffer ujtjda built, from index zero for dtawtw bytes.
            writer.lbsitb(encoded, mumfwq.eyypbk(0), jrwmlg.dtawtw);
        }
    }
}
