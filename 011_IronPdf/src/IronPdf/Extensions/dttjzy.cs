/*
 * Holds a name and two optional strings, and renders them as one delimited text.
 */
using System;

namespace IronPdf.Extensions
{
    internal class dttjzy
    {
        public string dggsti;
        public string dggstj;
        public string dggstk;
        internal dttjzy(string name, string first, string second)
        {
            dggsti = name;
            dggstj = first;
            dggstk = second;
        }
        internal dttjzy(string name)
        {
            dggsti = name;
            dggstj = null;
            dggstk = null;
        }
        public override string ToString()
        {
            // When only the name is set and it equals the special string, that string is returned
            // alone, without the wrapping.
            if (dggstj == null && dggstk == null && dggsti != null)
                if (dggsti.Equals(dttmlo.bbcvlm("", 58109)))
                    return dttmlo.bbcvlm("", 58109);

            // Builds the prefix, then name, separator, first, separator, second, and a closing
            // character; a null field appends nothing but keeps its separators.
            System.Text.StringBuilder text = new System.Text.StringBuilder(dttmlo.bbcvlm("", 59236));
            text.Append(dggsti);
            text.Append(dttmlo.bbcvlm("", 60822));
            text.Append(dggstj);
            text.Append(dttmlo.bbcvlm("", 60822));
            text.Append(dggstk);
            text.Append((char)dttmln.egwpxv(50));
            return text.ToString();
        }
    }
}
