/*
 * Describes one archive entry and serializes its name, offset, packed size and size, in a fixed
 * order, through the archive reader and writer.
 */
namespace IronPdf.Extensions
{
    internal sealed class ArchiveEntry
    {
        public uint Offset;

        public CompressionMethod Compression;

        public int Size;

        public int PackedSize;

        public string Name;

        public ArchiveEntry()
        {
        }

        public ArchiveEntry(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Reads the fields in the order Write emits them; Compression is not read, so it keeps its
        /// default value.
        /// </summary>
        public static ArchiveEntry Read(ArchiveReader reader)
        {
            return new ArchiveEntry { Name = reader.ReadString(), Offset = reader.ReadUInt32(), PackedSize = reader.ReadInt32(), Size = (int)reader.ReadUInt32() };
        }

        public void Write(ArchiveWriter writer)
        {
            writer.WriteString(Name);
            writer.WriteUInt32(Offset);
            writer.WriteInt32(PackedSize);
            writer.WriteUInt32((uint)Size);
        }

        /// <summary>
        /// Adds one table constant to Size and masks the sum with another, recomputing the result
        /// on every access.
        /// </summary>
        public int AlignedSize => (((Size) + (ConstantTable.Get(7))) & (ConstantTable.Get(36)));
    }
}
