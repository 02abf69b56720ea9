/*
 * Reads the cmap header and scans its encoding records for the first one with platform 3 and
 * Unicode or Symbol encoding. It parses that record's subtable into Subtable and sets IsSymbol. A
 * font without such a record, or any read error, ends in an InvalidOperationException.
 */
using System;
namespace IronPdf.Extensions
{
    internal class CmapTable : FontTable
    {
        public const string Tag = "cmap";
        public ushort Version;
        public ushort NumTables;
        public bool IsSymbol;
        public CmapFormat4Subtable Subtable;
        public CmapTable(FontData font) : base(font,
        pwweyr.bddbwd("", 58683))
        {
            Read();
        }
        internal void Read()
        {
            try
            {
                // Subtable offsets count from the start of cmap, so that start is saved before the
                // header is consumed.
                int tableStart = Data.Position;
                Version = Data.ReadUInt16();
                NumTables = Data.ReadUInt16();
                bool found = false;
                for (int index = 0; index < NumTables; index++)
                {
                    ushort platformId = Data.ReadUInt16();
                    CmapEncoding encoding = (CmapEncoding)Data.ReadUInt16();
                    int offset = Data.ReadInt32();
                    int entryEnd = Data.Position;
                    if ((platformId == 3) && ((encoding == CmapEncoding.Unicode) || (encoding == CmapEncoding.Symbol)))
                    {
                        IsSymbol = encoding == CmapEncoding.Symbol;
                        // Jumping to the subtable moves the shared read position, which is then
                        // put back to the end of this record.
                        Data.Position = tableStart + offset;
                        Subtable = new CmapFormat4Subtable(Data
                        , encoding);
                        Data.Position = entryEnd;
                        found = true;
                        break;
                    }
                }
                // Reached only when the loop runs out of records, including when NumTables is 0;
                // the throw is caught below and rewrapped as InvalidFontData with this exception
                // inside.
                if (!found)
                {
                    throw new InvalidOperationException(pwweyr
                    .bddbwd("", 57897));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(FontErrors
                .InvalidFontData, ex);
            }
        }
    }
}
