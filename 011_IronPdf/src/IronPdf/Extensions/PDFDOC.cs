/*
 * Keeps bytes, a section, document info and text in private fields and exposes each through a
 * read-only property.
 */
namespace IronPdf.Extensions
{
    internal sealed class PDFDOC : PDFCONTENTS
    {
        private byte[] keyX;
        private DocumentSection trunkX;
        private DocumentInfo bkagentX;
        private string inquirerX;

        /// <summary>
        /// Kind ignores the fields and is always TextSearch.Default.
        /// </summary>
        public TextSearch Kind => TextSearch.Default;
        public byte[] Data => keyX;
        public DocumentSection Section => trunkX;
        public DocumentInfo Info => bkagentX;
        public string Text => inquirerX;
    }
}
