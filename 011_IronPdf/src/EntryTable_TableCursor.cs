internal partial struct EntryTable
{
    internal sealed partial class TableCursor
    {
        /// <summary>
        /// Keeps the table whose entries GetEntryValue reads.
        /// </summary>
        public TableCursor(EntryTable table) => buwc = table;
        /// <summary>
        /// Reads buom from the entry at index in buwa.
        /// </summary>
        int GetEntryValue(int index) => buwc.buwa[index].buom;
    }
}
