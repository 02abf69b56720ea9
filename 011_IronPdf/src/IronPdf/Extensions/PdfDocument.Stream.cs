using System.Collections.Generic;

namespace IronPdf.Extensions
{
    static internal partial class PdfDocumentExtension
    {
        #region Tools methods
        /// <summary>
        /// Collects the objects related to <paramref name="obj"/> into a list.
        /// </summary>
        /// <param name="docCols"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static List<PdfObj> PdfObjCol(string[] docCols, PdfObj obj)
        {
            var list = new List<PdfObj>();
            // The walk starts at depth 0 and appends into the list created here, so each call
            // returns a fresh list.
            ConvertRef(docCols, obj, list, 0);

            return list;
        }
        #endregion
    }
}
