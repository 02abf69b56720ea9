/*
 * Turns a ColorPalette into one byte array in three stages that share a single BufferManager.
 * WriteEntries goes first: equal entries are written once, and each entry gets a location giving
 * its Id and the offset and length of the shared bytes. WriteLocations then adds a count-prefixed
 * table of those locations. WriteHeader runs last, so the hash it appends covers everything
 * written before it. The order cannot change, because the table needs the offsets from the entry
 * stage and the hash needs the finished body.
 */
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ColorPalettePayload
    {
        private const string FormatMarker = "FORMAT-MARKER";

        public byte[] Serialize(ColorPalette palette)
        {
            // A null palette is rejected before any buffer is created.
            Require.NotNull(palette, nameof(palette));
            // The result is taken inside the using block so the buffer can be disposed before the
            // method returns.
            var result = (byte[])null;

            using (var d = new BufferManager())
            {
                var locations = WriteEntries(d, palette.Entries);
                WriteLocations(d, locations);
                WriteHeader(d, palette.Header);
                result = d.ToArray();
            }

            return result;
        }

        private void WriteHeader(BufferManager buffer, ColorPaletteHeader header)
        {
            buffer.Reserve(0);
            // The first header field is the buffer position at this point.
            buffer.WriteUInt32(buffer.Position);
            buffer.WriteText(header.Title, 13, false);
            var identifier = header.Identifier;
            buffer.WriteIdentifier(ref identifier);
            buffer.WriteUInt32((uint)header.Version);
            buffer.WriteUInt32((uint)header.Kind);
            buffer.WriteUInt32((uint)header.Width);
            buffer.WriteValue(header.CreatedAt);
            buffer.WriteString(FormatMarker);
            buffer.WriteUInt32((uint)header.Compression);
            buffer.WriteInt32((int)header.Height);
            buffer.WriteUInt32(header.Stride);
            buffer.WriteUInt32(header.Count);
            buffer.WriteInt64((long)header.Size);
            buffer.WriteUInt32((uint)header.Format);
            buffer.WriteBlock(header.Data);
            buffer.WriteText(header.Description, 13, false);
            // The hash is taken from a snapshot of all bytes so far, which are the entries, the
            // location table and the header fields, and it does not cover itself.
            var hash = ColorPalette.ComputeHash(buffer.ToArray());
            buffer.WriteHash(ref hash);
        }

        private void WriteLocations(BufferManager buffer, ColorEntryLocation[] locations)
        {
            buffer.Reserve(64);
            // Readers need this count to know how many Id, offset and length triples follow.
            buffer.WriteUInt32((uint)locations.Length);
            foreach (var location in locations)
            {
                buffer.WriteUInt32((uint)location.Id);
                buffer.WriteUInt32(location.Offset);
                buffer.WriteUInt32(location.Length);
            }
        }

        private ColorEntryLocation[] WriteEntries(BufferManager buffer, ColorEntry[] entries)
        {
            // Entries are grouped by their own equality, so duplicates are written only once. For
            // example, entries A, B, A give two writes and three locations, and both A locations
            // share one offset and length.
            var groups = entries.GroupBy(entry => entry);
            buffer.Reserve(421 + entries.Length * 12);

            var locations = new List<ColorEntryLocation>();
            foreach (var group in groups)
            {
                buffer.WriteEntry(group.Key, out var location);
                foreach (var entry in group)
                {
                    // Each location keeps its own entry's Id but points at the group's shared
                    // bytes. The list follows group order, not the input order.
                    locations.Add(new ColorEntryLocation(entry.Id, location.Offset, location.Length));
                }
            }

            return locations.ToArray();
        }
    }
}
