/*
 * Fallback buffer that hands out the chars of qbtemi one at a time. qbtemj is the read index, and
 * -1 marks a buffer that is exhausted or reset.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class wwboth : EncoderFallbackBuffer
    {
        public override char GetNextChar()
        {
            // Reaching the end switches to the -1 state, so later calls and Remaining see nothing
            // left instead of reading past the array.
            if (qbtemj == qbtemi.Length)
            {
                qbtemj = -1;
            }

            if (qbtemj == -1)
            {
                return (char)wwbpct.dulxbi(0);
            }

            return qbtemi[qbtemj++];
        }

        public override bool MovePrevious()
        {
            // Stepping back is refused in the -1 state, so once the end is reached or Reset runs,
            // the last char cannot be reread.
            if (qbtemj == -1) return wwbpct.dulxbi(0) != 0;

            if (qbtemj <= wwbpct.dulxbi(0)) return wwbpct.dulxbi(0) != 0;

            qbtemj -= wwbpct.dulxbi(1);
            return wwbpct.dulxbi(1) != 0;
        }

        public override int Remaining
        {
            get
            {
                if (qbtemj != -1) return qbtemi.Length - qbtemj;
                return wwbpct.dulxbi(0);
            }
        }

        public override void Reset()
        {
            qbtemj =  -1;
        }

        private int gxllhs(char agkz,
            char a)
        {
            return wwboss.biiiof(a, agkz);
        }
    }
}
