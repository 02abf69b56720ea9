using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Provides helper methods for document outline-related stuff.
	/// </summary>
	internal class oqldal
	{
		private oqlgza outline;

		#region Initialization

        /// <summary>
        /// Initializes extensions package for managed PDF outline.
		/// </summary>
		/// <param name="sourceOutline">Unmanaged PDF outline.</param>
		internal oqldal(oqlgza sourceOutline)
        {
            outline = sourceOutline;
        }
		
		#endregion

		/// <summary>
		/// Finds the position of an item among the unmanaged PDF outline items.
		/// </summary>
		/// <param name="item">PDF outline item to look for.</param>
		/// <returns>The position of the first matching item, or -1 when none matches or for no item.</returns>
		private int IndexOfItem(oqlgzt item)
        {
            if (item == null)
                return -1;

            var n = 0;

            // Items are matched by comparing their yfviqn.vsnotw values, not by reference, so the
            // first item whose value matches gives the position.
            foreach (var x in outline.gknfht)
            {
                if (((oqlgzp)x).yfviqn.vsnotw == ((oqlgzp)item).yfviqn.vsnotw)
                    return n;

                n++;
            }

            // Falling out of the loop returns -1, as for a null item.
            return -1;
        }
		
		/// <summary>
		/// Parses all the unmanaged PDF bookmarks into a managed bookmarks collection.
		/// </summary>
		/// <param name="collection">Collection of bookmarks to manage.</param>
		/// <param name="item">Unmanaged PDF outline to parse.</param>
		/// <param name="currentLevel">Current parsing iteration level.</param>
		private void ParseBookmarks(List<PdfBookMark> collection, oqlgzr item, int currentLevel)
        {
            var c = item.loodbc;
            var d = IndexOfItem(item.loodbc);
            // A null item.loodbc gives a null tfbkut rather than a failure when reading
            // yfviqn.vsnotv.
            var e = ((oqlgzt) item.loodbc) == null ? null : ((oqlgzp) item.loodbc).yfviqn.vsnotv.ToString();

            collection.Add(new PdfBookMark
            {
                Text = c,
                PageIndex = d,
                IndentLevel = currentLevel,
                tfbkut = e
            });

            // The parent is added before its children, so each child follows it one level deeper.
            currentLevel++;

            foreach (var i in item.loodbc)
                ParseBookmarks(collection, i, currentLevel);
        }
		
		/// <summary>
		/// Parses unmanaged PDF outline into a managed PDF outline object.
		/// </summary>
		/// <param name="eo">Document holding the outline source.</param>
		/// <returns>The managed outline of the document.</returns>
		public PdfOutline pkjfme(PdfDocument eo)
        {
            // Top-level entries start at depth 0, so their children get 1, grandchildren 2.
            var a = 0;
            var b = new List<PdfBookMark>();

            foreach (var x in outline.gknfht)
                ParseBookmarks(b, x, a);

            return new PdfOutline(b, eo);
        }
	}
}
