/*
 * Reads two values from the start of its table during construction, an unsigned font-unit word and
 * then a signed one, and rethrows any read failure as InvalidOperationException with the original
 * exception kept as the inner one.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class glyfTable : Table
    {
        ///<summary>----</summary>
        public const string NAME = "----";
        public ushort numberOfLongHorMetrics;
        public short bearingValue;

        public glyfTable(DirectoryEntry entry)
            : base(entry, glyfTable.NAME)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try {
                numberOfLongHorMetrics = reader.ReadUFWORD();
                bearingValue = reader.ReadFWORD();
            } catch (Exception e) {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }
}
