namespace IronPdf.Extensions
{
    /// <summary>
    /// Token record: body text, sign flag, digit text, and prefix, target and suffix strings.
    /// </summary>
    internal sealed class oqlfvh
    {

        public string qbvdny = string.Empty;

        public int qbvdnz = -1;

        public bool qbvdoa;

        public bool qbvdob;

        public bool qbvdoc;

        public bool qbvdod;

        public string qbvdoe = string.Empty;

        public string qbvdof = string.Empty;

        public string qbvdog = string.Empty;

        public string qbvdoh = string.Empty;

        /// <summary>
        /// Parses the digit text as a signed int; an empty or non-numeric string or an overflow
        /// throws. With qbvdoe "12" and qbvdob set, this returns -12.
        /// </summary>
        public int xgcxlv()
        {
            int num;
            if (qbvdob)
            {
                num = -(int.Parse(qbvdoe));
            }
            else
            {
                num = int.Parse(qbvdoe);
            }
            return num;
        }

        /// <summary>
        /// Does the same as xgcxlv with long, so longer digit runs fit.
        /// </summary>
        public long auzx()
        {
            long a;
            if (qbvdob)
            {
                a = -(long.Parse(qbvdoe));
            }
            else
            {
                a = long.Parse(qbvdoe);
            }
            return a;
        }

        /// <summary>
        /// Builds prefix + text + optional "-" and digits + suffix. For instance "" + "x" + "-" +
        /// "5" + ";" gives "x-5;". The digits show only when qbvdoa is set.
        /// </summary>
        public override string ToString()
        {
            string text = qbvdof + qbvdny;
            if (qbvdoa)
            {
                if (qbvdob)
                {
                    text += "-";
                }
                text += qbvdoe;
            }
            text += qbvdoh;
            return text;
        }
    }
}
