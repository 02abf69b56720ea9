/*
 * Copies another table's bytes unchanged. It takes the source entry's tag and, when written,
 * copies that entry's offset and length range from the source font's data into the writer.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class ywniwr : ywniwv
    {
        private readonly ywnixq sourceEntry;

        public ywniwr(ywniwt font, ywniwv sourceTable)
            : base(null, sourceTable.tqsxlq.copdjm)
        {
            tqsxlp = font;
            sourceEntry = sourceTable.tqsxlq;
        }

        public override void pjuyqb(ywnixp writer)
        {
            writer.ldnnif(sourceEntry.copdjj.tqsxlp.urnfnx.xihdca, sourceEntry.copdjl, sourceEntry.pynoqq);
        }
    }
}
