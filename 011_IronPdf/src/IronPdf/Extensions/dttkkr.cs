/*
 * Holds a name and a value copied from a source object, and three byte arrays built once per type
 * by the static constructor from encoded strings.
 */
namespace IronPdf.Extensions
{
    internal class dttkkr : dttkhu
    {
        private static byte[] _prefixBytes;
        private static byte[] _middleBytes;
        private static byte[] _suffixBytes;
        private string _name = "";
        private string _value = "";
        public dttkkr(dttkhx owner, dttklv source) : base(owner)
        {
            _name = source.dspckf;
            _value = source.dspckg;
        }
        /// <summary>
        /// Runs once, before first use of the type, so every instance shares the same three arrays.
        /// </summary>
        static dttkkr()
        {
            _prefixBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 63274));
            _middleBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 62452));
            _suffixBytes = dttjxy.dbrtki(dttmlo.bbcvlm("", 62167));
        }
    }
}
