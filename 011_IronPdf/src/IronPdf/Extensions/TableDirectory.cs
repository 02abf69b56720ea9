using System.IO;
using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the table directory of a TrueType or OpenType file.
    /// </summary>
    internal abstract class TableDirectory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TableDirectory" /> class.
        /// </summary>
        /// <param name="reader">The reader.</param>
        protected TableDirectory(ofotvk reader, FontTableBase source, ofotnq context)
        {
            // Metrics is created up front, whether or not the table has been loaded.
            metrics = new FontMetrics();
            this.source = source;
            this.context = context;
            this.reader = reader;
            // This links the source back to the directory. If two directories share a source, it
            // keeps only the last one.
            source.Directory = this;
        }


        private Table table;

        internal readonly ofotnq context;

        private ofotvk reader;

        private FontMetrics metrics;

        internal FontTableBase source;

        /// <summary>
        /// Loads the table.
        /// </summary>
        internal abstract Table LoadTable();

        #region Properties

        public bool IsLoaded => table != null;

        /// <summary>
        /// Gets the table, loading it on first access.
        /// </summary>
        public Table Table
        {
            // The first access calls LoadTable and caches the result. A null result is not cached,
            // so LoadTable runs again and IsLoaded stays false. Concurrent first reads may each
            // call LoadTable.
            get => table ?? (table = LoadTable());
            private set => table = value;
        }

        /// <summary>
        /// Gets the font metrics.
        /// </summary>
        public FontMetrics Metrics
        {
            get => metrics;
            private set => metrics = value;
        }

        #endregion
    }
}
