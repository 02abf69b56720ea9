/*
 * Value type holding four short fields and a ulong, with a static helper that picks one of two
 * mumfwq.eyypbk results by a flag.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal struct mumaxx
    {
        public const int owkptz = 2;
        public const int owkpua = 2;
        public const int owkpub = 4;
        public short owkpuc;
        public short owkpud;
        public ulong owkpue;
        public short owkpuf;
        public short owkpug;
        public static int likoys(bool flag) => flag ? mumfwq.eyypbk(37) : mumfwq.eyypbk(8);
    }
}
