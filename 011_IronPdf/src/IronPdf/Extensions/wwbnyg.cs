/*
 * Holds a filter's label index and the instruction range, start inclusive and end exclusive, in
 * which wwbnyi runs the filter code.
 */
namespace IronPdf.Extensions
{
    using Sfx = IronPdf.Extensions.wwbpct;

    sealed internal class wwbnyg
    {
        public readonly
        int bixccv;
        public readonly
        int bixccw;
        public readonly
        int bixccx;

        internal
        wwbnyg(int labelIndex, int start, int end)
        {
            bixccv = labelIndex;
            bixccw = start;
            bixccx = end;
        }
    }
}
