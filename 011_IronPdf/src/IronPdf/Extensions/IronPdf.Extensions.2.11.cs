/*
 * Reads a tagged binary block from a byte array, a stream or a file path, checks four marker bytes
 * in its header, and assigns it a kind looked up from a static table. The path overload opens a
 * FileStream and passes it to the stream overload. That overload reads a fixed-size header, checks
 * the markers, builds the total length from four header bytes, reads the rest of the block, and
 * hands the full buffer to the byte-array overload. The lookup table is filled once in the static
 * constructor and is only read after that.
 */
namespace IronPdf.Extensions
{
    internal sealed class TaggedBinaryBlock
    {
        /// <summary>
        /// Maps tag text to a boxed int kind, which is why Load unboxes it with a cast. A key that
        /// is not in the table gives null.
        /// </summary>
        private static readonly System.Collections.Hashtable TagTypes;

        protected byte[] data;

        protected int kind;

        /// <summary>
        /// Runs once before the class is first used. If two lines assign the same key, the later
        /// one overwrites the earlier value.
        /// </summary>
        static TaggedBinaryBlock()
        {
            TagTypes = new System.Collections.Hashtable();
            TagTypes[jbzaiz.upnwfu("", 61723)] = jbzaiw.upnwfu(78);
            TagTypes[jbzaiz.upnwfu("", 57964)] = jbzaiw.upnwfu(79);
            TagTypes[jbzaiz.upnwfu("", 58702)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 60536)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 59045)] = jbzaiw.upnwfu(33);
            TagTypes[jbzaiz.upnwfu("", 59086)] = jbzaiw.upnwfu(16);
            TagTypes[jbzaiz.upnwfu("", 63225)] = jbzaiw.upnwfu(4);
            TagTypes[jbzaiz.upnwfu("", 61145)] = jbzaiw.upnwfu(77);
            TagTypes[jbzaiz.upnwfu("", 60219)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 60646)] = jbzaiw.upnwfu(5);
            TagTypes[jbzaiz.upnwfu("", 58962)] = jbzaiw.upnwfu(28);
            TagTypes[jbzaiz.upnwfu("", 61668)] = jbzaiw.upnwfu(34);
            TagTypes[jbzaiz.upnwfu("", 63385)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 61069)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 62385)] = jbzaiw.upnwfu(35);
            TagTypes[jbzaiz.upnwfu("", 62364)] = jbzaiw.upnwfu(7);
            TagTypes[jbzaiz.upnwfu("", 59142)] = jbzaiw.upnwfu(1);
            TagTypes[jbzaiz.upnwfu("", 57428)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 61412)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 58831)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 58412)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 58512)] = jbzaiw.upnwfu(2);
            TagTypes[jbzaiz.upnwfu("", 60021)] = jbzaiw.upnwfu(6);
            TagTypes[jbzaiz.upnwfu("", 58356)] = jbzaiw.upnwfu(2);
            TagTypes[jbzaiz.upnwfu("", 62086)] = jbzaiw.upnwfu(47);
        }

        /// <summary>
        /// Protected and empty, so instances are only created through the Load overloads.
        /// </summary>
        protected TaggedBinaryBlock()
        {
        }

        public static TaggedBinaryBlock Load(byte[] bytes)
        {
            // Rejects a buffer that is shorter than the header size or whose four marker bytes
            // differ from the expected values. A null array throws NullReferenceException when
            // Length is read.
            if (bytes.Length < jbzaiw.upnwfu(67)
                || bytes[jbzaiw.upnwfu(95)] != jbzaiw.upnwfu(144)
                || bytes[jbzaiw.upnwfu(96)] != jbzaiw.upnwfu(146)
                || bytes[jbzaiw.upnwfu(97)] != jbzaiw.upnwfu(160)
                || bytes[jbzaiw.upnwfu(44)] != jbzaiw.upnwfu(157))
            {
                throw new System.ArgumentException(jbzaiz.upnwfu("", 63561));
            }

            // Stores the caller's array reference without copying it, so later changes made by the
            // caller show through Data.
            TaggedBinaryBlock result = new TaggedBinaryBlock { data = bytes };
            object tagType = TagTypes[System.Text.Encoding.ASCII.GetString(bytes, jbzaiw.upnwfu(37), jbzaiw.upnwfu(2))];
            // A tag that is not in the table falls back to the default kind instead of throwing.
            result.kind = (tagType != null) ? ((int)tagType) : jbzaiw.upnwfu(0);
            return result;
        }

        public static TaggedBinaryBlock Load(System.IO.Stream stream)
        {
            byte[] header = new byte[jbzaiw.upnwfu(67)];
            int remaining = header.Length;
            int offset = jbzaiw.upnwfu(0);
            // Stream.Read may return fewer bytes than requested, so this loops until the header is
            // full. A return of zero means the stream ended early and causes an exception.
            while (remaining > jbzaiw.upnwfu(0))
            {
                int read = stream.Read(header, offset, remaining);
                if (read <= jbzaiw.upnwfu(0))
                {
                    throw new System.ArgumentException(jbzaiz.upnwfu("", 61188));
                }
                remaining -= read;
                offset += read;
            }

            if (header[jbzaiw.upnwfu(95)] != jbzaiw.upnwfu(144)
                || header[jbzaiw.upnwfu(96)] != jbzaiw.upnwfu(146)
                || header[jbzaiw.upnwfu(97)] != jbzaiw.upnwfu(160)
                || header[jbzaiw.upnwfu(44)] != jbzaiw.upnwfu(157))
            {
                throw new System.ArgumentException(jbzaiz.upnwfu("", 61188));
            }

            // Masks four header bytes, shifts each by its own amount and ORs them into one value.
            // That value is the total block length, header included.
            remaining = (header[jbzaiw.upnwfu(0)] & jbzaiw.upnwfu(27)) << jbzaiw.upnwfu(86)
                | (header[jbzaiw.upnwfu(1)] & jbzaiw.upnwfu(27)) << jbzaiw.upnwfu(37)
                | (header[jbzaiw.upnwfu(5)] & jbzaiw.upnwfu(27)) << jbzaiw.upnwfu(7)
                | header[jbzaiw.upnwfu(6)] & jbzaiw.upnwfu(27);

            // Rejects a length smaller than the header itself and, for seekable streams, a length
            // larger than the bytes left, before allocating the buffer.
            if (remaining < header.Length
                || (stream.CanSeek && stream.Length - stream.Position < remaining - header.Length))
            {
                throw new System.ArgumentException(jbzaiz.upnwfu("", 61188));
            }

            byte[] block = new byte[remaining];
            // The header bytes already read go at the start of the buffer, and the loop below
            // reads only the remaining body after them.
            System.Array.Copy(header, jbzaiw.upnwfu(0), block, jbzaiw.upnwfu(0), header.Length);
            remaining -= header.Length;
            offset = header.Length;

            while (remaining > jbzaiw.upnwfu(0))
            {
                int read = stream.Read(block, offset, remaining);
                if (read <= jbzaiw.upnwfu(0))
                {
                    throw new System.ArgumentException(jbzaiz.upnwfu("", 61188));
                }
                remaining -= read;
                offset += read;
            }

            // The byte-array overload checks the markers again and resolves the kind from the tag
            // bytes.
            return Load(block);
        }

        public static TaggedBinaryBlock Load(string path)
        {
            // The using block disposes the file stream even when Load throws.
            using (System.IO.FileStream fileStream = new System.IO.FileStream(path, (System.IO.FileMode)jbzaiw.upnwfu(6), (System.IO.FileAccess)jbzaiw.upnwfu(1), (System.IO.FileShare)jbzaiw.upnwfu(1)))
            {
                return Load(fileStream);
            }
        }

        public byte[] Data
        {
            get
            {
                // Returns the stored array itself, so writes to it change this block's contents.
                return data;
            }
        }

        public int Kind
        {
            get
            {
                return kind;
            }
        }
    }
}
