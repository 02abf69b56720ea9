/*
 * Registers the shared implementations in cuqwrp.lloiwb, keyed by the type each one stands for, so
 * lookups by those types can find them once ivlhdm has run.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwrx
    {
        public static void ivlhdm()
        {
            var registry = cuqwrp.lloiwb;
            registry.ycblbm(typeof(cuqwqv<cuqwtz>), new cuqwub());
            registry.ycblbm(typeof(cuqwqv<cuqwuy>), new cuqwva());
            registry.ycblbm(typeof(cuqwqt), cuqwru.jddpjp);
            registry.ycblbm(typeof(cuqwrl), cuqwry.mgbxur);
            registry.ycblbm(typeof(cuqwrb), cuqwrw.hwpuim);
        }
    }
}
