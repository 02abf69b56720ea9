/*
 * Groups five HuffmanTable references in a struct, and Initialize must run before use because a
 * default struct leaves all five fields null.
 */
namespace IronPdf.Extensions
{
    struct HuffmanTableSet
    {
        public HuffmanTable DcLuminance;
        public HuffmanTable DcChrominance;
        public HuffmanTable AcLuminance;
        public HuffmanTable AcChrominance;
        public HuffmanTable AdditionalTable;

        /// <summary>
        /// Each call allocates new tables, and copies of the struct taken earlier keep their old
        /// references.
        /// </summary>
        public void Initialize()
        {
            DcLuminance = new HuffmanTable();
            AcLuminance = new HuffmanTable();
            DcChrominance = new HuffmanTable();
            AdditionalTable = new HuffmanTable();
            AcChrominance = new HuffmanTable();
        }
    }
}
