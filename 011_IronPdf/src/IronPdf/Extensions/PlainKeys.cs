/*
 * Holds four ywnekw values built once, on first use of the class, each from ywnenj.jkpsbk
 * combining a ywnjqk.llstbl result with a ywnjqh.llstbb result.
 */
namespace IronPdf.Extensions
{
    internal abstract class PlainKeys
    {
        static PlainKeys()
        {
            // Unlike PrefixedKeys, these keys have no shared prefix in front.
            Key1 = new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("", 62251), ywnjqh.llstbb(2457)));
            Key2 = new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("", 62957), ywnjqh.llstbb(2458)));
            Key3 = new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("", 59240), ywnjqh.llstbb(2459)));
            Key4 = new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("", 61195), ywnjqh.llstbb(2460)));
        }
        public static readonly ywnekw Key1;
        public static readonly ywnekw Key2;
        public static readonly ywnekw Key3;
        public static readonly ywnekw Key4;
    }
}
