/*
 * Pairs a name with an optional DebugEntry in a read-only struct.
 */
namespace IronPdf.Extensions
{
    internal struct NamedEntry
    {
        public readonly string Name;
        public readonly DebugEntry Entry;
        public NamedEntry(string name, DebugEntry entry)
        {
            this.Name = name;
            this.Entry = entry;
        }

        public override string ToString()
        {
            // With a null Entry the result is just Name. Otherwise a lvmxri.dykfqh string and the
            // entry follow it.
            return this.Name + ((this.Entry == null ? 0 : 1) != 0 ? string.Concat(lvmxri.dykfqh(499809), this.Entry) : null);
        }
    }
}
