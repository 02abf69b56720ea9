/*
 * Packs its six esyqef fields into one esyqcq array and wraps that in esyqfi, giving the esyqcv
 * form that the esyqcq base requires.
 */
using IronPdf.Extensions;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class esyqgq : esyqcq
    {
        public override esyqcv yfwpyq()
        {
            // Slot positions come from esyylg.vnctql, not from field order, and any slot left
            // unwritten stays null.
            esyqcq[] array = new esyqcq[esyylg.vnctql(33)];
            array[esyylg.vnctql(0)] = this.mmujue;
            array[esyylg.vnctql(2)] = this.mmujuf;
            array[esyylg.vnctql(4)] = this.mmujst;
            array[esyylg.vnctql(5)] = this.mmujsv;
            array[esyylg.vnctql(1)] = this.mmujug;
            array[esyylg.vnctql(3)] = this.mmujsy;
            return new esyqfi(array);
        }

        internal readonly esyqef mmujst;

        internal readonly esyqef mmujsv;

        internal readonly esyqef mmujue;

        internal readonly esyqef mmujuf;

        internal readonly esyqef mmujug;

        internal readonly esyqef mmujsy;
    }
}
