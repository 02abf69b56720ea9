/*
 * Reads single TrueType/OpenType tables ("cvt ", "fpgm", "prep", "GSUB") from a font and models
 * the table directory records that locate them. Each table constructor passes its key to the
 * kbljgn base and swaps in the matching entry from reader.qujxjw. It then calls Read at once,
 * which sizes its buffer from that entry's Length. FontTagWriter emits four-byte tags.
 * TableDirectoryEntry parses a directory record and gives its 4-byte padded size.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ControlValueTable : kbljgn
    {
        public const string Tag = "cvt ";
        /// <summary>
        /// Control values are 16-bit, so a table of Length bytes holds Length / 2 entries; with an
        /// odd Length, e.g. 7, only 3 values are read and the last byte is not.
        /// </summary>
        short[] values;
        public ControlValueTable(kbljgl reader) : base(reader, kbljmn.uemyro("wmtuh", 61279))
        {
            tejuat.Tag = kbljmn.uemyro("wmtuh", 61279);
            // Read sizes its buffer from this entry's Length, so the lookup must come before the
            // Read call.
            tejuat = reader.qujxjw[kbljmn.uemyro("wmtuh", 61279)];
            Read();
        }

        public void Read()
        {
            // Any failure during reading, such as running past the data, is rethrown as
            // InvalidOperationException with kbliwx.ulhxtu as message and the original as inner
            // exception.
            try
            {
                values = new short[tejuat.Length / 2];
                for (int index = 0; index < values.Length; index++)
                    values[index] = tejuas.zjm();
            }
            catch (Exception ex) { throw new InvalidOperationException(kbliwx.ulhxtu, ex); }
        }
    }

    internal class FontProgram : kbljgn
    {
        public const string Tag = "fpgm";
        byte[] bytes;
        public FontProgram(kbljgl reader) : base(reader, kbljmn.uemyro("VkJOJLE", 63259))
        {
            tejuat.Tag = kbljmn.uemyro("VkJOJLE", 63259);
            tejuat = reader.qujxjw[kbljmn.uemyro("VkJOJLE", 63259)];
            Read();
        }

        public void Read()
        {
            try
            {
                // The program bytes are copied as they are, one zje call per byte, so the buffer
                // is exactly Length bytes.
                bytes = new byte[tejuat.Length];
                for (int index = 0; index < bytes.Length; index++)
                    bytes[index] = tejuas.zje();
            }
            catch (Exception ex) { throw new InvalidOperationException(kbliwx.ulhxtu, ex); }
        }
    }

    internal class ControlValueProgram : kbljgn
    {
        public const string Tag = "prep";
        byte[] bytes;
        public ControlValueProgram(kbljgl reader) : base(reader, kbljmn.uemyro("qpgwl", 63317))
        {
            tejuat.Tag = kbljmn.uemyro("qpgwl", 63317);
            tejuat = reader.qujxjw[kbljmn.uemyro("qpgwl", 63317)];
            Read();
        }

        public void Read()
        {
            try
            {
                // Copied byte by byte like the fpgm table, giving a buffer of exactly Length
                // bytes.
                bytes = new byte[tejuat.Length];
                for (int index = 0; index < bytes.Length; index++)
                    bytes[index] = tejuas.zje();
            }
            catch (Exception ex) { throw new InvalidOperationException(kbliwx.ulhxtu, ex); }
        }
    }

    internal class GlyphSubstitutionTable : kbljgn
    {
        public const string Tag = "GSUB";

        public GlyphSubstitutionTable(kbljgl reader) : base(reader, kbljmn.uemyro("kagvn", 58225))
        {
            tejuat.Tag = kbljmn.uemyro("kagvn", 58225);
            tejuat = reader.qujxjw[kbljmn.uemyro("kagvn", 58225)];
            Read();
        }

        /// <summary>
        /// Nothing is parsed, so constructing this class only locates the table's directory entry.
        /// </summary>
        public void Read()
        {
        }
    }

    internal class FontTagWriter : kbljfy
    {
        public FontTagWriter(Stream stream) : base(stream) { }

        /// <summary>
        /// Writes only the first four characters, each cast to one byte; a tag shorter than four
        /// characters throws, and a longer one is cut to four.
        /// </summary>
        public void WriteTag(string tag)
        {
            ruochq((byte)tag[0]);
            ruochq((byte)tag[1]);
            ruochq((byte)tag[2]);
            ruochq((byte)tag[3]);
        }
    }

    internal class TableDirectoryEntry
    {
        public uint CheckSum;
        public kbljgn Table;
        public int Length;
        public int Offset;
        public string Tag;

        public TableDirectoryEntry() { }

        public TableDirectoryEntry(string tag) { Tag = tag; }

        /// <summary>
        /// The reads run in record order: tag, checksum, offset, length. Reordering them would
        /// shift every field after the first.
        /// </summary>
        public void Read(kbljgl reader)
        {
            Tag = reader.zjk();
            CheckSum = reader.zji();
            Offset = reader.zjh();
            Length = (int)reader.zji();
        }

        /// <summary>
        /// Does the same reads as Read, but builds a new entry; initializer members are evaluated
        /// in written order, so the record order is kept.
        /// </summary>
        public static TableDirectoryEntry ReadFrom(kbljgl reader) => new TableDirectoryEntry()
        {
            Tag = reader.zjk(),
            CheckSum = reader.zji(),
            Offset = reader.zjh(),
            Length = (int)reader.zji()
        };

        /// <summary>
        /// Addition binds tighter than &amp;, so this is (Length + 3) &amp; ~3, rounding up to a
        /// multiple of 4: 5 gives 8, 8 stays 8, 0 stays 0.
        /// </summary>
        public int PaddedLength { get => Length + 3 & ~3; }
    }
}
