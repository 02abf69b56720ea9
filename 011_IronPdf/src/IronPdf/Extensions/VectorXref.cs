/*
 * Serializes an XRef into one byte array through a DataWriter by seeking to fixed positions.
 * GetMosaics moves the writer past a region sized by the entry count and builds one Mosaic per
 * entry from the offset the writer reports for that entry's group. EncodeMosaics then writes the
 * mosaic table at a fixed offset, and EncodeHeader writes the header last, starting at position 0.
 * The header records the writer's length and ends with a checksum over the writer's bytes, so the
 * other steps must come first.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class VectorXref
    {
        /// <summary>
        /// Encodes a XRef table.
        /// </summary>
        /// <param name="xref">
        /// XRef to encode.
        /// </param>
        /// <returns>
        /// A byte array of the encoded XRef.
        /// </returns>
        public byte[] Encode(XRef xref)
        {
            Guard.ArgShouldNotBeNull(xref, nameof(xref));
            
            using var writer = new DataWriter();
            
            // Mosaics are gathered before any table is written, because EncodeMosaics needs the
            // full list and its count.
            var mosaics = this.GetMosaics(writer, xref.Entries);
            
            this.EncodeMosaics(writer, mosaics);
            this.EncodeHeader(writer, xref.Header);

            return writer.ToArray();
        }

        private void EncodeHeader(DataWriter writer, XRefHeader header)
        {
            // Because this runs after EncodeMosaics, the length written here is taken after the
            // mosaic table has been written.
            writer.Seek(0);
            writer.WriteUInt32(writer.Length);
            writer.WriteString(header.Producer, Int32Table.Get(1), false);

            var version = header.Version;
            writer.WriteVersion(ref version);

            writer.WriteUInt32((uint)header.Kind);
            writer.WriteUInt32((uint)header.Width);
            writer.WriteUInt32((uint)header.Height);
            writer.WriteResolution(header.Resolution);
            writer.WriteLiteral(StringTable.Get(648716));
            writer.WriteUInt32((uint)header.Compression);
            writer.WriteInt32((int)header.Rotation);
            writer.WriteUInt32(header.PageCount);
            writer.WriteUInt32(header.ObjectCount);
            writer.WriteInt64((long)header.Timestamp);
            writer.WriteUInt32((uint)header.ColorSpace);
            writer.WriteOptions(header.Options);
            writer.WriteString(header.Creator, Int32Table.Get(1), false);

            // The checksum is taken from the writer's bytes after every header field is written,
            // so it must stay the final step; a field written after it would not be covered.
            var checksum = XRef.ComputeChecksum(writer.ToArray());
            writer.WriteChecksum(ref checksum);
        }

        private void EncodeMosaics(DataWriter writer, Mosaic[] mosaics)
        {
            writer.Seek(Int32Table.Get(60));
            // The count is followed by three UInt32 values per mosaic, which matches the 12 bytes
            // per entry that GetMosaics allows for.
            writer.WriteUInt32((uint)mosaics.Length);

            foreach (var mosaic in mosaics)
            {
                writer.WriteUInt32((uint)mosaic.ObjectNumber);
                writer.WriteUInt32(mosaic.Start);
                writer.WriteUInt32(mosaic.Count);
            }
        }

        private Mosaic[] GetMosaics(DataWriter writer, XRefEntry[] entries)
        {
            // Entries are grouped by their own equality, so equal entries share one looked-up
            // offset. Each entry still yields its own Mosaic: three entries with two equal give
            // two groups but three mosaics.
            var groups = entries
                .GroupBy(x => x);
            
            // The writer moves past a fixed offset plus 12 bytes per entry; with 10 entries that
            // is 120 bytes beyond the fixed offset.
            writer.Seek(Int32Table.Get(719) + entries.Length * 12);
            
            var result = new List<Mosaic>();
            
            foreach (var group in groups)
            {
                writer.TryGetValue(group.Key, out var offset);
                
                foreach (var entry in group)
                {
                    result.Add(new Mosaic(entry.ObjectNumber, offset.Start, offset.Count));
                }
            }
            
            return result.ToArray();
        }
    }
}
