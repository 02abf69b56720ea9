/*
 * Bundles five DecodeTable references. As a struct, copies share the same five table objects.
 */
namespace IronPdf.Extensions
{
    internal struct DecodeTableSet
    {
        public DecodeTable First;
        public DecodeTable Second;
        public DecodeTable Third;
        public DecodeTable Fourth;
        public DecodeTable Fifth;
        /// <summary>
        /// Must run before use, because a default struct leaves all five fields null; each call
        /// replaces them with new empty tables.
        /// </summary>
        public void Initialize()
        {
            First = new DecodeTable();
            Second = new DecodeTable();
            Third = new DecodeTable();
            Fourth = new DecodeTable();
            Fifth = new DecodeTable();
        }
    }
}
