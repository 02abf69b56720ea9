/*
 * Reads the character at the current index xtacwr of xtacwp, checks it, updates the shared state
 * field xtacws and returns a result code; two wrappers pass a flag to ksliqi.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esyydn : esyycb
    {
        private nvlqdi ksliqb()
        {
            var c = xtacwp[xtacwr];
            // When the character matches neither value, kslirj is called; the method then
            // continues anyway.
            if (c != esyylg.vnctql(41) && c != esyylg.vnctql(40))
            {
                kslirj(xtacwr, esyylf.vnctqi(732536), esyylf.vnctqi(732538));
            }

            kslipu((nvlqdk)esyylg.vnctql(4));

            xtacws = (nvlqdj)esyylg.vnctql(87);
            return (nvlqdi)esyylg.vnctql(89);
        }

        private nvlqdi ksliqe()
        {
            var c = xtacwp[xtacwr];
            if (c != esyylg.vnctql(135))
            {
                ksliri(xtacwr, esyylf.vnctqi(732516));
            }

            // The index moves forward before xtacws is set from xtacwt.
            xtacwr += esyylg.vnctql(2);
            xtacws = xtacwt;
            return (nvlqdi)esyylg.vnctql(88);
        }

        private void ksliqg()
        {
            ksliqi(esyylg.vnctql(0) != 0);
        }

        private void ksliqh()
        {
            // Uses the kjuobd field rather than the fixed flag in ksliqg.
            ksliqi(kjuobd);
        }
    }
}
