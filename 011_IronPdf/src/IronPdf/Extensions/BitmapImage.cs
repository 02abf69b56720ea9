/*
 * An esyuwg whose ttfgoh creates a BitmapFrame bound to sevnur, registers it with the esyuzp
 * container, and returns it.
 */
namespace IronPdf.Extensions
{
    sealed class BitmapImage : esyuwg
	{
        public BitmapImage(esyuwe decoder, esyuzp container, esyuns table)
            : base(decoder, container, table)
        {
        }


        internal override esyuwj ttfgoh()
        {
            var infs = (esyuzp)sevnus;
            var glyph = new BitmapFrame(sevnur);
            infs.uxukcy(glyph);
            return glyph;
        }
    }
}
