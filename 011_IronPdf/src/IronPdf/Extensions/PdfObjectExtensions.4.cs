/*
 * Helpers for pwwelj values: Resolve follows reference objects to what they point at, and the Is*
 * tests classify a value by its runtime subtype.
 */
namespace IronPdf.Extensions
{
    internal static class PdfObjectExtensions
    {
        /// <summary>
        /// A null or non-reference value comes back unchanged; otherwise the reference's jmfldy is
        /// resolved in turn, so a reference to a reference to an integer yields the integer.
        /// </summary>
        public static pwwelj Resolve(this pwwelj bm)
        {
            return bm == null || !bm.IsReference()
                       ? bm
                       : ((pwweqr)bm).jmfldy.Resolve();
        }
        /// <summary>
        /// Each Is* test uses the C# is operator, so null returns false; references are tested as
        /// themselves, so call Resolve first to classify their target.
        /// </summary>
        public static bool IsArray(this pwwelj bn)
        {
            return bn is pwwekv;
        }
        public static bool IsBoolean(this pwwelj bo)
        {
            return bo is pwwekw;
        }
        public static bool IsDictionary(this pwwelj bp)
        {
            return bp is pwwela;
        }
        public static bool IsInteger(this pwwelj bq)
        {
            return bq is pwwelk;
        }
        public static bool IsName(this pwwelj br)
        {
            return br is pwwelm;
        }
        public static bool IsNull(this pwwelj bs)
        {
            return bs is pwwelp;
        }
        public static bool IsReal(this pwwelj bt)
        {
            return bt is pwwelr;
        }
        public static bool IsStream(this pwwelj bu)
        {
            return bu is pwwelu;
        }
        public static bool IsString(this pwwelj bv)
        {
            return bv is pwwemc;
        }
        public static bool IsReference(this pwwelj bw)
        {
            return bw is pwweqr;
        }
        public static bool IsOperator(this pwwelj bx)
        {
            return bx is pwwemf;
        }
    }
}
