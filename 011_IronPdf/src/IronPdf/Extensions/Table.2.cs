namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for tables.
    /// </summary>
    internal abstract class Table
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Table" /> class.
        /// </summary>
        protected Table()
        { }
    }
}
