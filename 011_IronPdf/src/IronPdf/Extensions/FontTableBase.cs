using PdfSharpCore.Fonts.OpenType;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Base class for all table types.
    /// </summary>
    internal abstract class FontTableBase
    {
        internal FontTableBase()
        { }

        private TableDirectory directory;

        public TableDirectory Directory
        {
            get => directory;
            // The TableDirectory constructor sets this, linking the directory to its source table.
            internal set => directory = value;
        }
    }
}
