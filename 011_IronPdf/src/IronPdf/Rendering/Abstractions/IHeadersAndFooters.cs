namespace IronPdf.Rendering.Abstractions
{
    /// <summary>
    /// Define headers and footers for your PDF
    /// </summary>
    public interface IHeadersAndFooters
    {
        /// <summary>
        /// Page number given to the first page in header and footer numbering.
        /// </summary>
        int FirstPageNumber { get; set; }
        /// <summary>
        /// Headers and footers may be given as HTML or as plain text.
        /// </summary>
        HtmlHeaderFooter HtmlFooter { get; set; }
        HtmlHeaderFooter HtmlHeader { get; set; }
        TextHeaderFooter TextFooter { get; set; }
        TextHeaderFooter TextHeader { get; set; }
        string Title { get; set; }
    }
}
