/*
 * Holds a token in public fields: numeric text in ilbhhb with a sign flag ilbhgy, surrounding
 * strings, and ilbhgw starting at -1. dablgx and dablgy turn the digits into a signed number, and
 * ToString rebuilds text from the parts.
 */
namespace IronPdf.Extensions
{
    internal sealed class curajr
    {
        public bool ilbhgx;
        public bool ilbhgy;
        public bool ilbhgz;
        public bool ilbhha;

        public string ilbhgv = string.Empty;
        public int ilbhgw = -1;
        public string ilbhhb = string.Empty;
        public string ilbhhc = string.Empty;
        public string ilbhhd = string.Empty;
        public string ilbhhe = string.Empty;

        public curajr()
        {
        }

        public int dablgx()
        {
            // int.Parse uses the current culture and throws on the default empty ilbhhb. With
            // ilbhhb "42" and ilbhgy set, the result is -42.
            int result = int.Parse(ilbhhb);
            if (ilbhgy)
            {
                result = -result;
            }
            return result;
        }

        public long dablgy()
        {
            long result = long.Parse(ilbhhb);
            if (ilbhgy)
            {
                result = -result;
            }
            return result;
        }

        public override string ToString()
        {
            string result = string.Empty;
            result = ilbhhc + ilbhgv;
            // The number and its optional prefix appear only when ilbhgx is set; ilbhhe is
            // appended either way.
            if (ilbhgx)
            {
                if (ilbhgy)
                {
                    result += curcin.empldf("", 62493);
                }
                result += ilbhhb;
            }
            result += ilbhhe;
            return result;
        }
    }
}
