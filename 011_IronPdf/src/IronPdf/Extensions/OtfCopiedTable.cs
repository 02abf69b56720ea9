/*
 * Writes a table from another font file byte for byte, slicing the source file's reader buffer at
 * the source header's offset and length instead of re-encoding it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class OtfCopiedTable : OtfTable
    {
        private readonly OtfTableHeader mSourceHeader;

        public OtfCopiedTable(OtfFile file, OtfTable table) : base(null, table.Header.Tag)
        {
            OtfFileCommon = file;
            mSourceHeader = table.Header;
        }

        public override void Write(OtfWriter writer)
        {
            writer.Write(mSourceHeader.Table.OtfFileCommon.Reader.Buffer, mSourceHeader.Offset, mSourceHeader.Length);
        }
    }
}
