/*
 * Describes one resource record. Read takes the name, id, offset and size from the reader in that
 * fixed order, which must match the stored layout; Kind is not read and keeps its default value.
 */
namespace IronPdf.Extensions
{
    internal class ResourceEntry
    {
        public uint Id;
        public ResourceKind Kind;
        public int Size;
        public int Offset;
        public string Name;

        public ResourceEntry()
        {
        }

        public ResourceEntry(string name)
        {
            Name = name;
        }

        public static ResourceEntry Read(ResourceReader reader)
        {
            return new ResourceEntry
            {
                Name = reader.ReadString(),
                Id = reader.ReadUInt32(),
                Offset = reader.ReadInt32(),
                Size = (int)reader.ReadUInt32()
            };
        }

        public int PaddedSize
        {
            // Adds one IntegerTable value to Size and masks the sum with another.
            get { return (Size + IntegerTable.Get(20)) & IntegerTable.Get(36); }
        }
    }
}
