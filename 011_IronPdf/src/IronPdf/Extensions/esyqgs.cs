/*
 * Produces an esyqcv by placing an int and three esyqef entries in an esyqcq array and passing it
 * to esyqfi.
 */
using IronPdf.Extensions;

 namespace IronPdf.Extensions
{
    internal sealed class esyqgs : esyqcq
    {
        public override esyqcv yfwpyq()
        {
            esyqcq[] array = new esyqcq[esyylg.vnctql(1)];
            // The int is wrapped in a new esyqef so it can sit in the esyqcq array beside the
            // three entries.
            array[esyylg.vnctql(0)] = new esyqef(this.value);
            array[esyylg.vnctql(2)] = this.firstEntry;
            array[esyylg.vnctql(4)] = this.secondEntry;
            array[esyylg.vnctql(5)] = this.thirdEntry;
            return new esyqfi(array);
        }

        private readonly int value;

        private readonly esyqef firstEntry;

        private readonly esyqef secondEntry;

        private readonly esyqef thirdEntry;
    }
}
