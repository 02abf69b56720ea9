namespace IronPdf.Bookmarks
{
    /// <summary>
    ///     A computer-readable outline of a pdf file.
    ///     Can be used to quickly jump to a certain page.
    /// </summary>
    public interface BrilaLioBookMark
    {
        /// <summary>
        ///     Collection of Child Bookmarks.
        /// </summary>
        PdfBookMarkCollection Children { get; }

        /// <summary>
        ///     Destination Mode.
        /// </summary>
        BookmarkDestinations DestinationType { get; }

        /// <summary>
        ///     Next Sibling Bookmark.
        /// </summary>
        BrilaLioBookMark NextBookmark { get; }

        /// <summary>
        ///     Parent Bookmark.
        /// </summary>
        BrilaLioBookMark Parent { get; }

        /// <summary>
        ///     Parent Text.
        /// </summary>
        string ParentText { get; }

        /// <summary>
        ///     Previous Text.
        /// </summary>
        string PreviousText { get; }

        /// <summary>
        ///     Text of Pdf.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        ///     PageIndex that Pdf belongs to.
        /// </summary>
        int PageIndex { get; set; }

        /// <summary>
        ///     Previous Sibling Bookmark.
        /// </summary>
        BrilaLioBookMark PreviousBookmark { get; }

        /// <summary>
        ///     Sibling Bookmarks
        /// </summary>
        PdfBookMarkCollection Siblings { get; }

        /// <summary>
        ///     Inserts the specified bookmark of type PdfBookMarkData just below the bookmark
        ///     on which this method is called and as a sibling of that bookmark.
        /// </summary>
        /// <param name="Text">The text to display for the newly inserted bookmark.</param>
        BrilaLioBookMark InsertBookMarkAfter(string Text, int PageIndex);

        /// <summary>
        ///     Inserts the specified bookmark of type PdfBookMarkData at the level above the bookmark
        ///     on which this method is called and just above that bookmark.
        /// </summary>
        /// <param name="Text">The text to display for the newly inserted bookmark.</param>
        BrilaLioBookMark InsertBookMarkBefore(string Text, int PageIndex);
    }
}
