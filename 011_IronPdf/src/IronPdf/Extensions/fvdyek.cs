/*
 * Tests two conditions, each returning fvedlp.igfdbs(1) != 0 when met and fvedlp.igfdbs(0) != 0
 * otherwise: ocslqq looks for either of two fvedlo.igfdbp substrings in a string, and ocslqr looks
 * for an attached debugger or a suffix on the application domain name.
 */
namespace IronPdf.Extensions
{
    internal static class fvdyek
    {
        public static bool ocslqq(string value)
             {
            // value must be non-null, since Contains is called on it directly.
            bool containsMarker = value.Contains(fvedlo.igfdbp(444510)) || value.Contains(fvedlo.igfdbp(444456));
            if (containsMarker) return fvedlp.igfdbs(1) != 0;
            return fvedlp.igfdbs(0) != 0;
        }

        public static bool ocslqr()
             {
            if (System.Diagnostics.Debugger.IsAttached) return fvedlp.igfdbs(1) != 0;

            try
            {
                if (System.AppDomain.CurrentDomain.FriendlyName.EndsWith(fvedlo.igfdbp(444479))) return fvedlp.igfdbs(1) != 0;
            }
            catch { }

            return fvedlp.igfdbs(0) != 0;
        }
    }
}
