/*
 * Pairs a name with an optional Entry, which ToString appends after a separator.
 */
namespace IronPdf.Extensions
{
    internal struct NamedEntry
    {
        public readonly string Name;

        public readonly Entry Entry;
        public NamedEntry(string name, Entry entry)
        {
            Name = name;
            Entry = entry;
        }

        public override string ToString()
        {
            // Concatenating null adds nothing, so a null Entry yields just Name.
            return Name + (Entry != null ? ofoxdf.ryfcoj(470358) + Entry : null);
        }
    }
}
