namespace IronPdf.Extensions
{
    internal sealed partial class PageSizeConverter
    {
        /// <summary>
        /// A known, typically standardized, page size.
        /// </summary>
        internal partial struct KnownPageSize
        {
            /// <summary>
            /// The paper size this entry describes.
            /// </summary>
            public PaperSize Size;

            /// <summary>
            /// The paper source kind associated with this entry.
            /// </summary>
            public PaperSourceKind Kind;

            /// <summary>
            /// Read as uint. One row stores uint.MaxValue, so any arithmetic on this field must
            /// allow for values up to that limit.
            /// </summary>
            public uint Width;

            /// <summary>
            /// Name returned for cultures other than English.
            /// </summary>
            public string PlatformStandardName;

            /// <summary>
            /// Name returned for English cultures.
            /// </summary>
            public string EnUsStandardName;
        }
    }
}
