/*
 * Holds one token's text parts, a type code in hspilm (-1 until set) and sign and presence flags.
 * It can read hspilr as a signed number or join its parts back into text.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class jbyzhp
    {
        public bool hspiln;
        public bool hspilo;
        public bool hspilp;
        public bool hspilq;
        /// <summary>
        /// Parses hspilr and negates the result when hspilo is set, so "42" with hspilo true gives
        /// -42; an empty or non-numeric hspilr makes int.Parse throw.
        /// </summary>
        public int hcnurc()
        {
            int result = int.Parse(hspilr);
            if (hspilo)
            {
                result = -result;
            }
            return result;
        }
        public long yer()
        {
            long result = long.Parse(hspilr);
            if (hspilo)
            {
                result = -result;
            }
            return result;
        }
        /// <summary>
        /// Joins hspils and hspill. Only when hspiln is set does it add hspilr, preceded by a
        /// decoded marker if hspilo is set. hspilu always comes last.
        /// </summary>
        public override string ToString()
        {
            string a = hspils + hspill;
            if (hspiln)
            {
                if (hspilo)
                {
                    a += jbzaiz.upnwfu("", 60486);
                }
                a += hspilr;
            }
            a += hspilu;
            return a;
        }
        public string hspill = string.Empty;
        public int hspilm = -1;
        public string hspilr = string.Empty;
        public string hspils = string.Empty;
        public string hspilt = string.Empty;
        public string hspilu = string.Empty;
    }
}
