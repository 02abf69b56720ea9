/*
 * Holds three public int constants numbered 1 to 3, plus an empty public constructor.
 */
namespace IronPdf.Extensions
{
        internal class pwwdyq
    {
        public const int hanrmo = 1;

        public const int hanrmp = 2;

        public const int hanrmq = 3;
        public pwwdyq()
        {
        }
    }
}
