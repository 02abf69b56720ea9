/*
 * Holds CodeTable references by position; in a default instance they are null until assigned, and
 * copying the struct shares the same tables.
 */
namespace IronPdf.Extensions
{
    internal partial struct CodeTableSet {
        public CodeTable FirstTable;
        public CodeTable SecondTable;
        public CodeTable ThirdTable;
        public CodeTable FourthTable;
        public CodeTable FifthTable;
    }
}
