/*
 * Holds one table cell's text, span-origin and covered-by-span flags, and row and column spans
 * that default to 1.
 */
namespace IronPdf.Extensions
{ 
    #pragma warning disable
    class CellSpanInfo
    {
        public bool IsSpanOrigin;
        public bool IsCoveredBySpan;
        public string Text = "";
        public int RowSpan = 1;
        public int ColSpan = 1;
    }
    #pragma warning restore
} 
