/*
 * Carries one token's text pieces and flags in public fields. Its helpers read rsatfw as a number,
 * negated when rsatft is set, and join the pieces into a string.
 */
namespace IronPdf.Extensions
{
    internal class pwwdxj



    {
        public string rsatfq = string.Empty;
        public int rsatfr = -1;
        public bool rsatfs = false;
        public bool rsatft = false;
        public bool rsatfu = false;
        public bool rsatfv = false;
        public string rsatfw = string.Empty;
        public string rsatfx = string.Empty;
        public string rsatfy = string.Empty;
        public string rsatfz = string.Empty;


        public pwwdxj()
        {
        }


        /// <summary>
        /// int.Parse throws on the default empty rsatfw or on text outside the int range. If rsatft
        /// is set, the result is negated, so "12" gives -12.
        /// </summary>
        public int hntpnd()
        {
            int value = int.Parse(rsatfw);
            if (rsatft)
            {
                value = -value;
            }

            return value;
        }




        /// <summary>
        /// Same steps as hntpnd, but parsed as a long, so larger digit strings are accepted.
        /// </summary>
        public long ymn()
        {
            long value = long.Parse(rsatfw);
            if (rsatft)
            {
                value = -value;
            }

            return value;
        }




        /// <summary>
        /// Joins rsatfx and rsatfq, then rsatfw only when rsatfs is set, preceded by the
        /// pwweyr.bddbwd string if rsatft is also set, then rsatfz; with rsatfs false, "a", "b" and
        /// "c" give "abc".
        /// </summary>
        public override string ToString()
        {
            string result = rsatfx + rsatfq;
            if (rsatfs)
            {
                if (rsatft)
                {
                    result += pwweyr.bddbwd("", 62595);
                }
                result += rsatfw;
            }
            result += rsatfz;

            return result;
        }


    }

}
