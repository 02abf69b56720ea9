/*
 * Orders pwwbcw objects by their lmaluw value for non-generic sorting.
 */
namespace IronPdf.Extensions
{
    internal class EntryKeyComparer : System.Collections.IComparer
    {
        int System.Collections.IComparer.Compare(object x, object y)
        {
            pwwbcw a = x as pwwbcw;
            pwwbcw b = y as pwwbcw;
            if (a.lmaluw == b.lmaluw)
            {
                return 0;
            }
            // The difference's sign sets the order: for example, 3 and 5 give -2, so x sorts
            // first.
            return a.lmaluw - b.lmaluw;
        }
    }
}
