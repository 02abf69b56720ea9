/*
 * Holds one token's flags and text parts, parses its numeric text into a signed int or long, and
 * rebuilds a display string from those parts.
 */
namespace IronPdf.Extensions
{

    internal sealed class vsworm
    {
        public bool enddqp;
        public bool enddqq;
        public bool enddqr;
        public bool enddqs;
        public string enddqn = string.Empty;
        public int enddqo = -1;
        public string enddqt = string.Empty;
        public string enddqu = string.Empty;
        public string enddqv = string.Empty;
        public string enddqw = string.Empty;

        public int mrantr()
        {
            // enddqt must hold a number that fits in an int, or int.Parse throws; enddqq flips the
            // sign, so "42" with enddqq set gives -42.
            int num = int.Parse(enddqt);
            return enddqq ? (-num) : num;
        }

        public long mrants()
        {
            long num = long.Parse(enddqt);
            return enddqq ? (-num) : num;
        }

        public override string ToString()
        {
            string text = string.Empty;
            // The prefix enddqu and the name enddqn always come first; the numeric text and its
            // optional marker follow only when enddqp is set, and enddqw always ends the string.
            text = enddqu + enddqn;
            if (enddqp)
            {
                if (enddqq)
                {
                    text += vswqqi.ymnhmw("", 62130);
                }
                text += enddqt;
            }
            text += enddqw;
            return text;
        }
    }

}
