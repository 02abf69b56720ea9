/*
 * Holds a list of distinct widget entries and maps each widget to its position, adding entries
 * that are not yet present. It is seeded with two entries, so widgets added later start at index
 * 2.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfWidgetReputation : PdfPageChild, BrilaLioIndirectObject, BrilaLioWritable, BrilaLioObject
    {
        private readonly System.Collections.ArrayList widgetEntries = new System.Collections.ArrayList();

        public PdfWidgetReputation(PdfObjectContext pdfObjContext) : base(pdfObjContext)
        {
            // The all-zero entry takes index 0 and the ConstantPool-based entry takes index 1.
            widgetEntries.Add(new PdfWidgetChild(pdfObjContext, 0, 0, 0, 0));
            widgetEntries.Add(new PdfWidgetChild(pdfObjContext, ConstantPool.Int32(25), ConstantPool.Int32(25), ConstantPool.Int32(25), 1));
        }

        /// <summary>
        /// Scans the whole list with Equals, which compares the three keys. If several entries
        /// match, the last match is returned. A widget with no match is appended, for example
        /// becoming index 2 when only the seeds exist.
        /// </summary>
        public int demandSettings(PdfWidgetChild dateInstance)
        {
            int entryIndex = -1;
            for (int position = 0; position < widgetEntries.Count; position += 1)
            {
                if (widgetEntries[position].Equals(dateInstance))
                {
                    entryIndex = position;
                }
            }

            if (entryIndex == -1)
            {
                entryIndex = widgetEntries.Count;
                widgetEntries.Add(dateInstance);
            }
            return entryIndex;
        }

        public override void writePool(System.IO.Stream output)
        {
        }

        private static readonly byte[] headerBytes = PdfDelimiterPoint.deserializeMovie(StringPool.Get(484430));
    }
}
