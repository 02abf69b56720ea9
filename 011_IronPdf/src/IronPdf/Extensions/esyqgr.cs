/*
 * Builds its esyqcv form by placing the base entry and the name entry in an esyqcq array wrapped
 * in esyqfi.
 */
using IronPdf.Extensions;

 namespace IronPdf.Extensions
{
    internal sealed class esyqgr : esyqcq
    {
        public override esyqcv yfwpyq()
        {
            esyqcq[] array = new esyqcq[esyylg.vnctql(4)];
            array[esyylg.vnctql(0)] = this.baseEntry;
            array[esyylg.vnctql(2)] = this.nameEntry;
            return new esyqfi(array);
        }

        private readonly esyqcw baseEntry;

        private readonly esyqei nameEntry;
    }
}
