namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the content and span information of a single cell
    /// </summary>
    internal class CellData
    {
        /// <summary>
        /// The defaults describe a plain, unmerged 1x1 cell with empty text.
        /// </summary>
        public bool IsHeader;
        public bool IsMerged;
        public string Text = "";
        public int RowSpan = 1;
        public int ColSpan = 1;
    }
}
