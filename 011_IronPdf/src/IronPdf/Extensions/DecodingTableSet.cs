/*
 * Bundles five table references in a struct, so copying it copies only the references, and a
 * default instance holds five nulls.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal struct DecodingTableSet
    {
        public DecodingTable FirstTable;
        public DecodingTable SecondTable;
        public DecodingTable ThirdTable;
        public DecodingTable FourthTable;
        public DecodingTable FifthTable;
    }
}
