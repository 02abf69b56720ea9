/*
 * Rewrites a string through eight fixed find-and-replace passes, each taking the previous pass's
 * output, so a later search string can match text that an earlier replacement inserted. The
 * three-argument overload performs each pass by locating matches with IndexOf and copying the gaps
 * and replacement text into a StringBuilder.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class jbywiv
    {
        internal static string paxjlo(string ir)
        {
            ir = paxjlo(ir, jbzaiz.upnwfu("", 59461), jbzaiz.upnwfu("", 58969));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 60311), jbzaiz.upnwfu("", 57732));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 62483), jbzaiz.upnwfu("", 59814));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 61687), jbzaiz.upnwfu("", 61760));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 63459), jbzaiz.upnwfu("", 61305));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 57449), jbzaiz.upnwfu("", 62856));
            // This pass and the next put the same replacement text in place of two different
            // search strings.
            ir = paxjlo(ir, jbzaiz.upnwfu("", 61951), jbzaiz.upnwfu("", 58763));
            ir = paxjlo(ir, jbzaiz.upnwfu("", 62868), jbzaiz.upnwfu("", 58763));
            return ir;
        }
        internal static string paxjlo(string @is, string a, string b)
        {
            if (@is == null)
            {
                return null;
            }
            StringBuilder c = new StringBuilder();
            int d = jbzaiw.upnwfu(0);
            int e = @is.IndexOf(a, (StringComparison)jbzaiw.upnwfu(6));
            while (e != -1)
            {
                // d marks the first character not yet copied, and resuming after the match keeps
                // matches non-overlapping so inserted text is never rescanned; for example,
                // replacing "X" with "--" in "aXbX" gives "a--b--".
                c.Append(@is.Substring(d, e - d));
                c.Append(b);
                e += a.Length;
                d = e;
                e = @is.IndexOf(a, e, (StringComparison)jbzaiw.upnwfu(6));
            }
            // Copies the tail after the last match, or the whole input when nothing matched.
            c.Append(@is.Substring(d));
            return c.ToString();
        }
    }
}
