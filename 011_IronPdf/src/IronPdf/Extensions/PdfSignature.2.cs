/*
 * Represents a signature dictionary. The constructor passes a fixed type to the base and stores
 * the given filter and sub-filter. Each write-only property wraps its value in a PDF object and
 * stores it under its own fixed key. Setting a property again replaces the earlier entry.
 */
namespace IronPdf.Extensions
{
    internal class PdfSignature : oqlfzt
    {
        public PdfSignature(oqlgaq filter, oqlgaq subFilter)
            : base(oqlgaq.ttmcxh)
        {
            ptsxbz(oqlgaq.ttmcmj, filter);
            ptsxbz(oqlgaq.ttmcyj, subFilter);
        }
        /// <summary>
        /// Each integer becomes one oqlgat element in the same order, so an empty array stores an
        /// empty array entry.
        /// </summary>
        public int[] ByteRange
        {
            set
            {
                oqlfza array = new oqlfza();
                for (int index = oqlkwl.mkhgyn(0); index < value.Length; index += oqlkwl.mkhgyn(1))
                    array.Add(new oqlgat(value[index]));
                ptsxbz(oqlgaq.ttmchg, array);
            }
        }
        public byte[] Cert
        {
            // The raw bytes are wrapped without the second argument that the text properties pass.
            set => ptsxbz(oqlgaq.ttmchu, new oqlgcb(value));
        }
        public string Contact
        {
            set => ptsxbz(oqlgaq.ttmciv, new oqlgcb(value, oqlkwk.mkhgyn(301462)));
        }
        public byte[] Contents
        {
            // The value is wrapped like Cert, and ohrysj is then called with true before storing.
            set => ptsxbz(oqlgaq.ttmcix, new oqlgcb(value).ohrysj(oqlkwl.mkhgyn(1) != 0));
        }
        public oqlfzq Date
        {
            set => ptsxbz(oqlgaq.ttmcqz, value);
        }
        public string Location
        {
            set => ptsxbz(oqlgaq.ttmcqv, new oqlgcb(value, oqlkwk.mkhgyn(301451)));
        }
        public string Name
        {
            set => ptsxbz(oqlgaq.ttmcry, new oqlgcb(value, oqlkwk.mkhgyn(301564)));
        }
        public string Reason
        {
            set => ptsxbz(oqlgaq.ttmcvq, new oqlgcb(value, oqlkwk.mkhgyn(301553)));
        }
    }
}
